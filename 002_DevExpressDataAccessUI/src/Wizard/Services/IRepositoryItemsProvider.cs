/*
 * Returns an XtraEditors repository item for a given Type, through a single method.
 */
using System;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.DataAccess.UI.Wizard.Services {
    public interface IRepositoryItemsProvider {
        RepositoryItem GetRepositoryItem(Type type);
    }
}
