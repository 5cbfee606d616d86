/*
 * Deletes the selected rows of a ListView from the dbResidence database in one transaction, after
 * a Yes/No prompt. The caller's deleteMethod runs once per item on a shared command bound to that
 * transaction, taking the id from the item's Tag. List items are removed only after the commit.
 */
using ITMessageBox;
using PanelConfigurator.Data;
using PanelConfigurator.Langs;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
namespace PanelConfigurator.Presenter.Generics
{
    public class GenericMethods
    {
        public void deleteSelectedItems(ListView listView, Func<SQLiteCommand, int, bool> deleteMethod, object sender)
        {
            ListView.SelectedListViewItemCollection lvs = listView.SelectedItems;
            // An empty selection returns without prompting.
            if (lvs.Count == 0) return;

            if (MsgSoru.Goster(myFunc.@_(LanguageString.Error), MsgSoru.SoruID.EvetHayir) == DialogResult.Yes)
            {
                // A separate connection built from dbResidence's connection string, owned and
                // disposed by this method.
                SQLiteConnection _db = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
                SQLiteTransaction trn = null;
                SQLiteCommand cmd = null;
                try
                {
                    _db.Open();
                    trn = _db.BeginTransaction();
                    cmd = _db.CreateCommand();
                    cmd.Transaction = trn;

                    foreach (ListViewItem item in lvs)
                    {
                        // deleteMethod's bool result is ignored; only an exception stops the loop.
                        deleteMethod(cmd, Convert.ToInt32(item.Tag));
                    }
                    // Committing before touching the list keeps the view unchanged if any delete
                    // fails.
                    trn.Commit();

                    foreach (ListViewItem item in lvs)
                    {
                        listView.Items.Remove(item);
                    }
                }
                catch (SQLiteException sex)
                {
                    // Only SQLiteException is caught; other exceptions pass out after the finally
                    // block disposes the command and connection, without reaching this rollback.
                    MsgHata.Goster(myFunc.@_(LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + sex.Message);
                    if (trn != null)
                    {
                        try
                        {
                            trn.Rollback();
                        }
                        catch (SQLiteException sex1)
                        {
                            MsgHata.Goster(myFunc.@_(LanguageString.TransactionRollbackFailedErrorMessage) + sex1.Message);
                        }
                        finally
                        {
                            trn.Dispose();
                        }
                    }
                }
                finally
                {
                    cmd?.Dispose();
                    _db?.Dispose();
                }
            }
        }
    }

}
