/*
 * Makes a DevExpress appointment form treat edits to the custom "Alarm" field as changes. Alarm
 * reads and writes the edited working copy, while SourceAlarm reads the original appointment.
 * IsAppointmentChanged compares the two after the base check.
 */
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace selvalin
{
    public class MyAppointmentFormController : AppointmentFormController
    {
        public string Alarm
        {
            set
            {
                this.EditedAppointmentCopy.CustomFields["Alarm"] = value;
            }
            get
            {
                string m_alarm = "";
                // Any exception from the field lookup or the string cast yields "", so a stored
                // non-string such as an int 5 reads as empty.
                try
                {
                    m_alarm = (string)this.EditedAppointmentCopy.CustomFields["Alarm"];
                }
                catch
                {
                    return "";
                }
                return m_alarm;
            }
        }
        private string SourceAlarm
        {
            set
            {
                
                    this.SourceAppointment.CustomFields["Alarm"]=value;
                
               
            }
            get
            {
                string m_alarm = "";
                try
                {
                    m_alarm = (string)this.SourceAppointment.CustomFields["Alarm"];
                }
                catch
                {
                    return "";
                }
                return m_alarm;
               
            }
        }
        public MyAppointmentFormController(SchedulerControl control, Appointment apt) : base(control, apt) { }
        public override bool IsAppointmentChanged()
        {
            
            if (base.IsAppointmentChanged())
                return true;
            // String inequality compares by value, so a null source and an empty-string copy still
            // count as changed.
            return (this.SourceAlarm != this.Alarm);
        }
    }
}
