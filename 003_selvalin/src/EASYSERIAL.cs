namespace selvalin
{
    /// <summary>
    /// Serial check that SYSCHECK.check_version asks first. The serial scheme is not part of this
    /// source, so no serial validates here: check_serial always answers 0 and check_version goes
    /// on with its own edition check, which leaves an unregistered copy at 0 (unlicensed).
    /// </summary>
    public class EASYSERIAL
    {
        public int check_serial(string keys, string count)
        {
            return 0;
        }
    }
}
