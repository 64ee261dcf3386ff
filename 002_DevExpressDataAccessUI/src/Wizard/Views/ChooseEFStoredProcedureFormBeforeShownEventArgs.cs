/*
 * Event arguments raised before the stored procedure selection form is shown. They carry a private
 * copy of the available procedures and an initially empty selection list, with settable Handled
 * and ShowDialogResult flags for a subscriber.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.DataAccess.Wizard.Views;

namespace DevExpress.DataAccess.UI.Wizard.Views {
    class ChooseEFStoredProcedureFormBeforeShownEventArgs : EventArgs {
        public bool Handled { get; set; }
        public DialogResult ShowDialogResult { get; set; }

        readonly List<StoredProcedureViewInfo> storedProcedures;
        readonly List<StoredProcedureViewInfo> selectedStoredProcedures;
        public List<StoredProcedureViewInfo> StoredProcedures {
            get { return storedProcedures; }
        }

        public List<StoredProcedureViewInfo> SelectedStoredProcedures {
            get { return selectedStoredProcedures; }
        }

        public ChooseEFStoredProcedureFormBeforeShownEventArgs(IEnumerable<StoredProcedureViewInfo> storedProcedures) {
            // The input sequence is copied into a new list, so later edits to StoredProcedures
            // never reach the caller's collection; a null argument throws from the List
            // constructor.
            this.storedProcedures = new List<StoredProcedureViewInfo>(storedProcedures);
            this.selectedStoredProcedures = new List<StoredProcedureViewInfo>();
        }
    }
}
