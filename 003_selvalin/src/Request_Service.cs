/*
 * Declares a request service class with no state or behavior beyond construction.
 */
namespace selvalin
{
    public class Request_Service
    {
        public Request_Service()
        {
        }

        
    }
}
