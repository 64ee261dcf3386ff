// Stand-in for DevExpress.XtraScheduler: the appointment edit controller that 003's
// MyAppointmentFormController derives from. It edits a copy of an appointment and tells whether
// the copy differs from the source.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class SchedulerControl : Control { }

    public class CustomFieldCollection
    {
        readonly Dictionary<string, object> fields = new Dictionary<string, object>();
        public object this[string name]
        {
            get { object value; return fields.TryGetValue(name, out value) ? value : null; }
            set { fields[name] = value; }
        }
        internal void CopyTo(CustomFieldCollection other) { foreach (var f in fields) other.fields[f.Key] = f.Value; }
    }

    public class Appointment
    {
        public string Subject { get; set; }
        public string Description { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        CustomFieldCollection customFields = new CustomFieldCollection();
        public CustomFieldCollection CustomFields { get { return customFields; } }

        public Appointment Copy()
        {
            Appointment copy = (Appointment)MemberwiseClone();
            copy.customFields = new CustomFieldCollection();
            customFields.CopyTo(copy.customFields);
            return copy;
        }
    }
}

namespace DevExpress.XtraScheduler.UI
{
    public class AppointmentFormController
    {
        public AppointmentFormController(SchedulerControl control, Appointment apt)
        {
            Control = control;
            SourceAppointment = apt;
            EditedAppointmentCopy = apt.Copy();
        }

        public SchedulerControl Control { get; }
        public Appointment SourceAppointment { get; }
        public Appointment EditedAppointmentCopy { get; }

        public virtual bool IsAppointmentChanged()
        {
            Appointment a = SourceAppointment, b = EditedAppointmentCopy;
            return a.Subject != b.Subject || a.Description != b.Description || a.Start != b.Start || a.End != b.End;
        }
    }
}
