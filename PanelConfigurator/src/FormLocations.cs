/*
 * Edits the Locations rows that sit under one parent location (mainSelectedId) in the residence
 * SQLite database, along with their per-language names. On load the form localizes its labels,
 * fills the location list and the icon list, then clears the edit fields. Committing a choice in
 * cbLocations loads that row into the text boxes, the icon combo and languageTable. Save inserts
 * or updates the row and, inside the same transaction, stores translations through languageTable.
 * Delete removes the location, its direct children, their devices and attributes, and
 * translations. Both actions then reload the list and redraw the main form's project tree.
 */
using PanelConfigurator.Langs;
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Properties;

namespace PanelConfigurator
{
    public partial class FormLocations : Form
    {
        /// <summary>
        /// Parent id for newly inserted locations, and the ParentId filter used when listing
        /// locations.
        /// </summary>
        private int mainSelectedId = 0;
        /// <summary>
        /// Compared with "Locations" on load to switch the labels to floor wording.
        /// </summary>
        private string LocName = "";
        public FormLocations(int selectedLocationId, string LocName)
        {
            mainSelectedId = selectedLocationId;
            this.LocName = LocName;
            InitializeComponent();
        }

        private void frmLocations_Load(object sender, EventArgs e)
        {
            btnNew.Text = LanguageString.NewF5;
            lblIcon.Text = LanguageString.Icon;
            btnSave.Text = LanguageString.SaveEnter;
            btnDelete.Text = LanguageString.DeleteDel;
            lblLocations.Text = LanguageString.Locations;

            grpBoxLocationGeneral.Text = LanguageString.General;
            grpBoxLocationGeneral.Text = LanguageString.General;
            lblLocationName.Text = LanguageString.LocationName;
            lblLocationOrder.Text = LanguageString.LocationOrder;

            tabPageLocation.Text = LanguageString.General;
            tPageSiteManLang.Text = LanguageString.Details;

            // These fixed English texts overwrite the localized label texts set just above, but
            // only when the caller passed "Locations".
            if (LocName == "Locations")
            {
                lblLocationName.Text = "Floor Name";
                lblLocations.Text = "Floors";
                lblLocationOrder.Text = "Floors Order";
            }

            // The caption is read from the main form's trees, so the project tree's selected node
            // must have a parent and tvFlat must have a selection, or Load throws.
            fpnlLocations.Text = myDefs.MainForm.tvProject.SelectedNode.Parent.Text + "  ->  " +
                                                    myDefs.MainForm.tvProject.SelectedNode.Text + "  ->  " +
                                                      myDefs.MainForm.tvFlat.SelectedNode.Text;
            // Order matters: cleanLocationItems sets icbIconLoc.SelectedIndex to 0, which throws
            // on an empty combo, so the icon list must be filled first.
            fillLocationsComboBox();
            fillIconComboBox();
            cleanLocationItems();
        }

        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled, so the form sees keys before the focused control. Pressing
            // Enter inside a text box therefore saves.
            switch (e.KeyCode)
            {
                case Keys.Return: btnSave_Click(sender, e); break;
                case Keys.Delete: btnDelete_Click(sender, e); break;
                case Keys.F5: btnNew_Click(sender, e); break;
            }
        }

        #region Locations
        private void btnSave_Click(object sender, EventArgs e)
        {
            saveLocation();
        }

        private void saveLocation()
        {
            // SelectedValue is the Id column. The placeholder row at index 0 yields 0, which means
            // "add a new location".
            int locId = myFunc.getNumeric(cbLocations.SelectedValue.ToString());

            // Names shorter than two characters are refused. For example, "A" is rejected, while
            // "AB" passes.
            if (txtLocationName.Text.Length < 2)
            {
                MessageBox.Show(myFunc._(LanguageString.YouCouldNotAddWithoutName), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Cuts the name to the 20 characters that txtLocationName.MaxLength allows when
            // typing. A 25-character name keeps only its first 20.
            if(txtLocationName.Text.Length > 20)
            {
                txtLocationName.Text = txtLocationName.Text.Substring(0,20);
            }

            // Reads the value of the selected ComboBoxItem. Anything below 1 is treated as "no
            // icon chosen".
            int iconId = myFunc.getNumeric(((ComboBoxItem)icbIconLoc.SelectedItem).Value.ToString());
            if (iconId < 1)
            {
                MessageBox.Show(myFunc._(LanguageString.PleaseSelectIcon), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int langId = 0;

            // Opens a separate connection from the shared connection string, so the writes below
            // share one transaction of their own.
            using (var connection = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                SQLiteTransaction transaction = null;
                SQLiteCommand command = null;

                object res;

                try
                {
                    connection.Open();

                    transaction = connection.BeginTransaction();
                    command = connection.CreateCommand();
                    command.Transaction = transaction;

                    // For a new location, the translation key is the largest Languages.ItemId plus
                    // one. For example, a maximum of 57 gives 58. Any result below 1 throws, which
                    // is caught below and rolled back.
                    if (locId == 0)
                    {
                        command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                        res = command.ExecuteScalar();
                        if (res != null)
                        {
                            langId = myFunc.getNumeric(res.ToString()) + 1;
                        }

                        if (langId < 1)
                        {
                            throw new Exception(myFunc._(LanguageString.DidNotFindLanguageItemId));
                        }
                    }
                    else
                    {
                        // An existing location keeps its stored LangId, so its translations are
                        // rewritten under the same key.
                        command.CommandText = "SELECT LangId FROM Locations Where Id=" + locId;
                        res = command.ExecuteScalar();
                        if (res != null)
                        {
                            langId = myFunc.getNumeric(res.ToString());
                        }

                        if (langId < 1)
                        {
                            throw new Exception(myFunc._(LanguageString.DidNotFindLanguageItemId));
                        }
                    }

                    // Whether a row with this Id exists decides between UPDATE and INSERT. The
                    // UPDATE leaves LangId and ParentId unchanged, and the INSERT places the row
                    // under mainSelectedId.
                    command.CommandText = "SELECT Id FROM Locations WHERE Id =" + locId;
                    if (command.ExecuteScalar() != null)
                    {
                        command.CommandText = " UPDATE Locations Set Name = @Name, IconResourcesId = @IconResourcesId, ViewOrder = @ViewOrder where Id=@Id";
                        command.Parameters.AddWithValue("@Id", locId);
                    }
                    else
                    {
                        int parentId = mainSelectedId;
                        command.CommandText = " INSERT INTO Locations (Name,IconResourcesId,ViewOrder,LangId, ParentId) VALUES (@Name,@IconResourcesId,@ViewOrder,@LangId, @ParentId)";
                        command.Parameters.AddWithValue("@LangId", langId);
                        command.Parameters.AddWithValue("@ParentId", parentId);
                    }
                    command.Parameters.AddWithValue("@Name", txtLocationName.Text);
                    command.Parameters.AddWithValue("@IconResourcesId", iconId);
                    // ViewOrder is passed as the raw text of the order box.
                    command.Parameters.AddWithValue("@ViewOrder", txtLocationOrder.Text);
                    command.ExecuteNonQuery();

                    // languageTable receives the same command, so its writes join this transaction
                    // and are committed or rolled back together with the location row.
                    languageTable.Save(command, langId, txtLocationName.Text);

                    transaction.Commit();
                }
                catch (Exception err)
                {
                    // Any exception lands here. After the rollback, execution still continues to
                    // the refresh steps after the using block.
                    MessageBox.Show(myFunc._(LanguageString.ThereIsAMistakeWhileAddingErrorMessage) + err.Message,
                        LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    if (transaction != null)
                    {
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (SQLiteException e)
                        {
                            MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + e.Message,
                                LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            transaction.Dispose();
                        }
                    }
                }
                finally
                {
                    if (command != null)
                    {
                        command.Dispose();
                    }
                }
            }

            // Runs after both success and failure: clears the fields, reloads the list, returns to
            // the placeholder and redraws the project tree.
            cleanLocationItems();
            fillLocationsComboBox();
            cbLocations.SelectedIndex = 0;
            myDefs.MainForm.TreeViewLocalDisplay(myDefs.MainForm.tvProject.SelectedNode);

            // Receives the langId computed above, which is still 0 if the failure happened before
            // it was assigned.
            languageTable.UpdateValues("Name", "Locations", "LangId", langId);
        }

        /// <summary>
        /// Resets the edit area to the "new location" state. The order box becomes "0", each of the
        /// eleven language name boxes gets the same 20-character limit as the main name box, and
        /// the first icon entry is selected.
        /// </summary>
        public void cleanLocationItems()
        {
            txtLocationName.Text = "";
            txtLocationOrder.Text = "0";
            languageTable.Clear();

            languageTable.txtLocationName1.MaxLength = txtLocationName.MaxLength;
            languageTable.txtLocationName2.MaxLength = txtLocationName.MaxLength;
            languageTable.txtLocationName3.MaxLength = txtLocationName.MaxLength;
            languageTable.txtLocationName4.MaxLength = txtLocationName.MaxLength;
            languageTable.txtLocationName5.MaxLength = txtLocationName.MaxLength;
            languageTable.txtLocationName6.MaxLength = txtLocationName.MaxLength;
            languageTable.txtLocationName7.MaxLength = txtLocationName.MaxLength;
            languageTable.txtLocationName8.MaxLength = txtLocationName.MaxLength;
            languageTable.txtLocationName9.MaxLength = txtLocationName.MaxLength;
            languageTable.txtLocationName10.MaxLength = txtLocationName.MaxLength;
            languageTable.txtLocationName11.MaxLength = txtLocationName.MaxLength;

            icbIconLoc.SelectedIndex = 0;
        }

        public void fillLocationsComboBox()
        {
            try
            {
                // Lists locations whose ParentId is empty or equals mainSelectedId, sorted by
                // ViewOrder ascending.
                string cmdStr = String.Format("select Id,Name from Locations Where ParentId='' OR ParentId ={0} ORDER BY ViewOrder ASC",
                    mainSelectedId
                    );
                DataTable dt = myDefs.dbResidence.dtfill(cmdStr);
                // Adds a placeholder row with Id 0 and the "Choose" text at index 0. Save and
                // Delete both read Id 0 as "nothing selected".
                DataRow dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = myFunc._(LanguageString.Choose);
                dt.Rows.InsertAt(dr, 0);

                cbLocations.ValueMember = "Id";
                cbLocations.DisplayMember = "Name";
                cbLocations.DataSource = dt;
                cbLocations.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                MessageBox.Show(myFunc._(LanguageString.ErrorWhileFillingLocationsErrorMessage) + err.Message,
                    LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void fillIconComboBox()
        {
            // Loads the icon resources of the locations category into icbIconLoc, which is passed
            // by reference.
            cResourcecAssets.FillImgCmb(ref icbIconLoc, (int)ResourcesCategoryV.locations);
        }

        private void cbLocations_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fillLocationsDetails();
        }

        public void fillLocationsDetails()
        {
            try
            {
                // The fields are cleared before the lookup. If no row has the selected Id (for
                // example, the placeholder's 0), dt.Rows[0] throws, the empty catch swallows it,
                // and the form stays blank.
                int LocationSelectedID = Convert.ToInt32(cbLocations.SelectedValue);
                cleanLocationItems();
                string cmdString = "select * from Locations where Id=" + LocationSelectedID;
                DataTable dt = myDefs.dbResidence.dtfill(cmdString);
                DataRow dr = dt.Rows[0];

                // Converts the stored icon resource id into the matching combo index.
                icbIconLoc.SelectedIndex = myFunc.GetValueIndex(icbIconLoc, myFunc.getNumeric(dr["IconResourcesId"].ToString()));
                txtLocationOrder.Text = dr["ViewOrder"].ToString();
                txtLocationName.Text = dr["Name"].ToString();

                // Shows the translations stored under this location's LangId.
                languageTable.Display(dr["LangId"].ToString());
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Clears the fields and selects the placeholder, so the next Save performs an INSERT.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            cleanLocationItems();
            cbLocations.SelectedIndex = 0;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            deleteLocation();
        }

        private void deleteLocation()
        {
            // A real location must be selected. The placeholder's 0 is refused with a message.
            int locId = myFunc.getNumeric(cbLocations.SelectedValue.ToString());
            if (locId == 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouMustSelectBeforeDelete));
                return;
            }

            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show(myFunc._(LanguageString.DoYouWantToDeleteLocationAllControlAndAirconditionsItemsWillBeRemoved)
                , LanguageString.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            
            using (var connection = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                SQLiteTransaction transaction = null;
                SQLiteCommand command = null;
                DataTable datatable = null;
                int langId;
                object res;

                try
                {
                    connection.Open();

                    transaction = connection.BeginTransaction();
                    command = connection.CreateCommand();
                    command.Transaction = transaction;

                    // Removes the location's own translations first, through the same command and
                    // transaction.
                    command.CommandText = "SELECT LangId FROM Locations Where Id=" + locId;
                    res = command.ExecuteScalar();
                    if (res != null)
                    {
                        langId = myFunc.getNumeric(res.ToString());
                        if (langId > 0)
                        {
                            languageTable.Delete(command, langId);
                        }
                    }

                    // The child Ids are read through dtfill on the shared database object, not
                    // through this transaction's command. Only direct children are visited, each
                    // through locationDeleteTree.
                    string cmdStr = "select Id from Locations WHERE ParentId=" + locId;
                    datatable = myDefs.dbResidence.dtfill(cmdStr);
                    foreach (DataRow dr in datatable.Rows)
                    {
                        locationDeleteTree(command, myFunc.getNumeric(dr[0].ToString()));
                    }

                    // The selected location itself is deleted last, after its children.
                    locationDeleteTree(command, locId);
                    transaction.Commit();

                    // The UI is refreshed only after a successful commit.
                    cleanLocationItems();
                    fillLocationsComboBox();
                    cbLocations.SelectedIndex = 0;
                    myDefs.MainForm.TreeViewLocalDisplay(myDefs.MainForm.tvProject.SelectedNode);
                }
                catch (SQLiteException err)
                {
                    MessageBox.Show(myFunc._(LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + err.Message,
                        LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    if (transaction != null)
                    {
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (SQLiteException e)
                        {
                            MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + e.Message,
                                LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            transaction.Dispose();
                        }
                    }
                }
                finally
                {
                    if (command != null)
                    {
                        command.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes one location and its devices with the given transactional command. For each
        /// device, its DevicesAttributes rows and its translations go first, then every Devices row
        /// of the location, and finally the Locations row. The device list itself comes from
        /// dtfill, outside the command.
        /// </summary>
        private void locationDeleteTree(SQLiteCommand command, int locId)
        {
            string cmdStr = "select Id,LangId from Devices WHERE LocationId=" + locId;
            DataTable datatable = myDefs.dbResidence.dtfill(cmdStr);
            foreach (DataRow dr in datatable.Rows)
            {
                command.CommandText = "DELETE FROM DevicesAttributes WHERE DeviceId=@deviceId";
                // The device Id comes from the first selected column, Id, and the translation key
                // below from the second, LangId.
                command.Parameters.Add("@deviceId", DbType.Int32).Value = dr[0];
                command.ExecuteNonQuery();

                languageTable.Delete(command, myFunc.getNumeric(dr[1].ToString()));
            }

            // Devices are removed only after their attributes and translations have been deleted
            // in the loop above.
            command.CommandText = "DELETE FROM Devices WHERE LocationId=" + locId;
            command.ExecuteNonQuery();

            command.CommandText = "DELETE FROM Locations WHERE Id=" + locId;
            command.ExecuteNonQuery();

        }

        #endregion
    }
}
