/*
 * Edits the SiteManagement rows whose Type is Site: it lists them with icons in lvSiteMan, loads
 * one row into the editor when an item is activated, and saves or deletes rows through SQLite
 * transactions. The editor keeps two pieces of state. txtNameSiteMan.Tag holds the row id that
 * save and delete act on. selectedSiteManagement picks how addresses are split on load and rebuilt
 * on save, and whether letters may be typed into them. Save reuses or allocates a Languages
 * ItemId, inserts or updates the row, and lets languageTableSiteMan write its texts on the same
 * transaction before the list is reloaded. Every delete path sends each id to
 * cSiteManagement.delete inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using nortalio.controls;
using ITMessageBox;

namespace PanelConfigurator.Views.FormSiteManagement
{
    public partial class FormSiteManagement : Form
    {
        private readonly ResidanceInfo _residanceInfo;
        /// <summary>
        /// Id of the row last loaded into the editor, or 0 for a new site. cleanSiteManItems sets it
        /// back to 0, so a new site is saved with the addresses as typed.
        /// </summary>
        private int selectedSiteManagement = 0;
        /// <summary>
        /// Only stores the argument and builds the controls; the list, icons and visibility items
        /// are filled later by the Load handler.
        /// </summary>
        public FormSiteManagement(ResidanceInfo residanceInfo)
        {
            _residanceInfo = residanceInfo;
            InitializeComponent();
        }

        /// <summary>
        /// Puts the editor into new-site state. The Tag of "0" makes save insert and makes delete
        /// refuse. SelectedIndex = 0 needs at least one item in the icon combo, otherwise ComboBox
        /// throws, so fillIconSiteMan must run first.
        /// </summary>
        public void cleanSiteManItems()
        {
            txtNameSiteMan.Text = "";
            txtNameSiteMan.Tag = "0";
            selectedSiteManagement = 0;
            txtURLSiteManLocal.Text = "";
            txtURLSiteManRemote.Text = "";
            languageTableSiteMan.Clear();
            icbIconSiteMan.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the list from rows of type Site, ordered by ViewOrder. Each item's Tag keeps
        /// the row's Id value. An error is shown in a message and not rethrown, so the list can be
        /// left partly filled.
        /// </summary>
        public void fillLvSiteMan()
        {
            try
            {
                string sql = "select * from SiteManagement WHERE Type=" + ((int)myDefs.SiteType.Site).ToString() + " order by ViewOrder";
                DataTable dtResult = myDefs.dbResidence.dtfill(sql);
                ImageList imageList = new ImageList();
                imageList.ImageSize = new System.Drawing.Size(16, 16);
                imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;

                lvSiteMan.Clear();
                lvSiteMan.LargeImageList = imageList;
                imageList.ImageSize = new System.Drawing.Size(32, 32);

                foreach (DataRow dr in dtResult.Rows)
                {
                    // The icon file name comes from the row's IconResourcesId, and the folder
                    // comes from the ImageSiteServices slot of LOCAL_IMAGE_PATH, the same asset
                    // group the icon combo uses.
                    String iFileName = cResourcecAssets.GetFileName(myFunc.getNumeric(dr["IconResourcesId"].ToString()));
                    int i2 = (int)cResourcecAssets.eAssetResource.ImageSiteServices;
                    string path2 = cResourcecAssets.LOCAL_IMAGE_PATH[i2] + iFileName;
                    imageList.Images.Add(cResourcecAssets.GetIcon(path2));

                    // Each row adds exactly one image before its item, so Count - 1 is that row's
                    // image; the third row gets index 2.
                    System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dr["Name"].ToString(), imageList.Images.Count - 1);
                    item.Tag = dr["Id"];
                    lvSiteMan.Items.Add(item);
                }

                lvSiteMan.Refresh();

                // If the box is already unchecked no CheckedChanged event fires, so the next lines
                // reset the checkboxes directly rather than relying on the handler.
                chkAllSiteManagement.Checked = false;
                lvSiteMan.CheckBoxes = false;
                foreach (ListViewItem item in lvSiteMan.Items)
                {
                     item.Checked = false;
                }


            }
            catch (Exception e)
            {
                MsgHata.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.ThereIsAProblemFillingTheSiteManagement) + e.Message);
            }
        }

        private void lvSiteMan_ItemActivate(object sender, EventArgs e)
        {
            if (lvSiteMan.SelectedItems.Count == 0) return; // Mono activates on a double-click off the items too
            cleanSiteManItems();
            // Clearing first resets the fields and the language table before the chosen row's
            // values are written over them.
            Fill_SiteMan_Items(myFunc.getNumeric(lvSiteMan.SelectedItems[0].Tag.ToString()));
        }

        /// <summary>
        /// Loads row id into the editor. Both id holders are set before the query, so if the row is
        /// missing, Rows[0] throws into the catch block and the editor still carries the new id.
        /// </summary>
        public void Fill_SiteMan_Items(int id)
        {
            try
            {
                selectedSiteManagement = id;
                txtNameSiteMan.Tag = id;
                string sql = "select * from SiteManagement where Id=" + id.ToString();
                DataTable dtResult = myDefs.dbResidence.dtfill(sql);
                DataRow dr = dtResult.Rows[0];
                txtNameSiteMan.Text = dr["Name"].ToString();
                txtURLSiteManLocal.Text = "0";

                if (selectedSiteManagement != (int)myDefs.WebGuideType.Kurumsal && selectedSiteManagement != (int)myDefs.WebGuideType.Tahakkuk)
                {
                    txtURLSiteManLocal.Text = dr["LocalAddress"].ToString();
                    txtURLSiteManRemote.Text = dr["RemoteAddress"].ToString();
                }
                else
                {
                    string adres = dr["LocalAddress"].ToString();
                    string adres2 = dr["RemoteAddress"].ToString();

                    string[] arr = adres.Split('/');
                    string[] arr2 = adres2.Split('/');

                    if (arr[0] == "" && arr2[0] == "")
                    {
                        txtURLSiteManLocal.Text = adres;
                        txtURLSiteManRemote.Text = adres2;
                    }
                    else
                    {
                        txtURLSiteManLocal.Text = arr.Length > 2 ? arr[2].ToString() : adres;
                        txtURLSiteManRemote.Text = arr2.Length > 2 ? arr2[2].ToString() : adres2;
                    }


                }

                // Visibility is stored as the combo index, where 0 is Hide and 1 is Show in the
                // order Load adds them. A value that is not numeric makes Convert throw, and the
                // catch block reports it.
                cbVisibilitySiteMan.SelectedIndex = Convert.ToInt32(dr["Visibility"].ToString());
                icbIconSiteMan.SelectedIndex = myFunc.GetValueIndex(icbIconSiteMan, myFunc.getNumeric(dr["IconResourcesId"].ToString()));
                // The texts are keyed by the row's LangId, the same key that save passes to
                // languageTableSiteMan.Save.
                languageTableSiteMan.Display(dr["LangId"].ToString());
            }
            catch (Exception e)
            {
                MsgHata.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.ErrorDoublePoint) + e.Message);
            }
        }

        /// <summary>
        /// Fills the combo from the ImageSiteServices asset group. Each item's Value is later read
        /// by save as the IconResourcesId.
        /// </summary>
        public void fillIconSiteMan()
        {
            cResourcecAssets.FillImgCmb(ref this.icbIconSiteMan, (int)cResourcecAssets.eAssetResource.ImageSiteServices);
        }

        private void btnNewSiteMan_Click(object sender, EventArgs e)
        {
            // cleanSiteManItems already clears the language table and resets the Tag; the next two
            // lines repeat that, and the int 0 reads the same as "0" through
            // getNumeric(ToString()).
            cleanSiteManItems();
            languageTableSiteMan.Clear();
            txtNameSiteMan.Tag = 0;
        }

        /// <summary>
        /// Validates the name length (at least 2) and the icon value (at least 1), then saves in
        /// one transaction: find the language key, write the row, write the language texts, commit,
        /// reload the list, and clear the editor.
        /// </summary>
        private void btnSaveSiteMan_Click(object sender, EventArgs e)
        {
            int id = myFunc.getNumeric(txtNameSiteMan.Tag.ToString());

            if (txtNameSiteMan.Text.Length < 2)
            {
                MsgHata.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.YouCouldNotAddWithoutName));
                return;
            }

            int intIconResourcesId = myFunc.getNumeric( ((ComboBoxItem)this.icbIconSiteMan.SelectedItem).Value.ToString() );

            if (intIconResourcesId < 1)
            {
                MsgHata.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.PleaseSelectIcon));
                return;
            }

            SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
            SQLiteTransaction trans = null;
            SQLiteCommand cmd = null;

            int langItemId = 0;
            object o = null;

            try
            {
                conn.Open();
                trans = conn.BeginTransaction();
                cmd = conn.CreateCommand();
                cmd.Transaction = trans;

                if (id == 0)
                {
                    // A new site gets the next free language key: if MAX(ItemId) is 41, the site
                    // uses 42. A result below 1 aborts the save with an exception.
                    cmd.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    o = cmd.ExecuteScalar();
                    if (o != null)
                        langItemId = myFunc.getNumeric(o.ToString()) + 1;

                    if (langItemId < 1)
                    {
                        throw new Exception(myFunc._(PanelConfigurator.Langs.LanguageString.DidNotFindLanguageItemId));
                    }
                }
                else
                {
                    // An existing site keeps its LangId. Only when the stored value is below 1 is
                    // a new key allocated in the same way as for a new site.
                    cmd.CommandText = "SELECT LangId FROM SiteManagement Where Id=" + id.ToString();
                    o = cmd.ExecuteScalar();
                    if (o != null)
                        langItemId = myFunc.getNumeric(o.ToString());

                    if (langItemId < 1)
                    {
                        cmd.CommandText = "SELECT MAX(ItemId) FROM Languages";
                        o = cmd.ExecuteScalar();
                        if (o != null)
                            langItemId = myFunc.getNumeric(o.ToString()) + 1;
                    }

                    if (langItemId < 1)
                    {
                        throw new Exception(myFunc._(PanelConfigurator.Langs.LanguageString.DidNotFindLanguageItemId));
                    }

                }

                // Insert or Update
                cmd.CommandText = "SELECT Id FROM SiteManagement WHERE Id =" + id.ToString();
                if (cmd.ExecuteScalar() != null)
                {
                    cmd.CommandText = " UPDATE SiteManagement Set Name = @Name, LocalAddress = @LocalAddress,  RemoteAddress = @RemoteAddress, IconResourcesId = @IconResourcesId, Visibility=@Visibility,LangId=@LangId where Id=@Id";
                    cmd.Parameters.AddWithValue("@Id", id);
                }
                else
                {
                    // Type is fixed to Site so that the saved row appears in fillLvSiteMan's
                    // query.
                    cmd.CommandText = " INSERT INTO SiteManagement (Name,IconResourcesId, LocalAddress,RemoteAddress,LangId, Visibility, Type)  VALUES (@Name, @IconResourcesId, @LocalAddress,@RemoteAddress, @LangId, @Visibility, "+((int)myDefs.SiteType.Site).ToString()+ ")";
                }

                cmd.Parameters.AddWithValue("@LangId", langItemId);
                cmd.Parameters.AddWithValue("@Name", txtNameSiteMan.Text);
                if (selectedSiteManagement == (int)myDefs.WebGuideType.Kurumsal)
                {
                    cmd.Parameters.AddWithValue("@LocalAddress", "http://" + txtURLSiteManLocal.Text + "/panel/announcement");
                    cmd.Parameters.AddWithValue("@RemoteAddress", "http://" + txtURLSiteManRemote.Text + "/panel/announcement");
                }
                else if (selectedSiteManagement == (int)myDefs.WebGuideType.Tahakkuk)
                {
                    cmd.Parameters.AddWithValue("@LocalAddress", "http://" + txtURLSiteManLocal.Text + "/panel/invoices");
                    cmd.Parameters.AddWithValue("@RemoteAddress", "http://" + txtURLSiteManRemote.Text + "/panel/invoices");
                }
                else
                {
                    cmd.Parameters.AddWithValue("@LocalAddress", txtURLSiteManLocal.Text);
                    cmd.Parameters.AddWithValue("@RemoteAddress", txtURLSiteManRemote.Text);
                }
                // Stores the combo index; ComboBox gives -1 when nothing is chosen.
                cmd.Parameters.AddWithValue("@Visibility", cbVisibilitySiteMan.SelectedIndex);

                cmd.Parameters.AddWithValue("@IconResourcesId", intIconResourcesId);
                cmd.ExecuteNonQuery();

                // Runs on the same command and transaction, so the language texts commit or roll
                // back together with the row.
                languageTableSiteMan.Save(cmd, langItemId, txtNameSiteMan.Text);

                trans.Commit();

                // The editor is cleared after the reload, so the editor returns to new-site state
                // after a save that commits.
                fillLvSiteMan();
                cleanSiteManItems();
            }
            catch (SQLiteException ex)
            {
                MsgHata.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.ThereIsAMistakeWhileAddingErrorMessage) + ex.Message);
                if (trans != null)
                {
                    try
                    {
                        trans.Rollback();
                    }
                    catch (SQLiteException ex2)
                    {
                        MsgHata.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message);
                    }
                    finally
                    {
                        trans.Dispose();
                    }
                }
            }
            finally
            {
                if (cmd != null)
                { cmd.Dispose(); }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            // Runs after the connection has been disposed, outside the transaction, with the
            // langItemId value this method reached.
            languageTableSiteMan.UpdateValues("Name", "SiteManagement", "LangId", langItemId);
        }

        /// <summary>
        /// Deletes the row currently loaded in the editor. A Tag of 0 means nothing is loaded, and
        /// the delete stops before asking for confirmation.
        /// </summary>
        private void btnDeleteSiteMan_Click(object sender, EventArgs e)
        {
            int id = myFunc.getNumeric(txtNameSiteMan.Tag.ToString());
            if (id == 0)
            {
                MsgHata.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.YouMustSelectBeforeDelete));
                return;
            }
            if (MsgSoru.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.DoYouWantToDelete), MsgSoru.SoruID.Siliyormusunuz) != DialogResult.Yes)
            {
                return;
            }

            SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
            SQLiteTransaction trans = null;
            SQLiteCommand cmd = null;
            try
            {
                conn.Open();
                trans = conn.BeginTransaction();
                cmd = conn.CreateCommand();
                cmd.Transaction = trans;

                // cSiteManagement.delete gets the transaction's command, so if it throws a
                // SQLiteException the transaction is rolled back.
                cSiteManagement.delete(cmd, id);

                trans.Commit();
                cleanSiteManItems();
                fillLvSiteMan();
            }
            catch (SQLiteException ex)
            {
                MsgHata.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message);

                if (trans != null)
                {
                    try
                    {
                        trans.Rollback();
                    }
                    catch (SQLiteException ex2)
                    {
                        MsgHata.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message);
                    }
                    finally
                    {
                        trans.Dispose();
                    }
                }
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }
        }

        private void txtURLSiteManRemote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (selectedSiteManagement != (int)myDefs.WebGuideType.QRMenu)
            {
                if (Char.IsLetter(e.KeyChar)) e.Handled = true;
            }
        }

        /// <summary>
        /// Same rule as the remote address box, keyed on the same selectedSiteManagement value.
        /// </summary>
        private void txtURLSiteManLocal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (selectedSiteManagement != (int)myDefs.WebGuideType.QRMenu)
            {
                if (Char.IsLetter(e.KeyChar)) e.Handled = true;
            }
        }

        /// <summary>
        /// Deletes every checked item in one transaction. Checkboxes appear only while Select ALL
        /// is on, which starts with all items checked, and the user can uncheck some first. With
        /// nothing checked the button does nothing and shows no message.
        /// </summary>
        private void btnDeleteAllSiteManagement_Click(object sender, EventArgs e)
        {
            if (lvSiteMan.CheckedItems.Count > 0)
            {
                if (MsgSoru.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.DoYouWantToDeleteControl), MsgSoru.SoruID.Siliyormusunuz) == DialogResult.Yes)
                {
                    SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
                    SQLiteTransaction trans = null;
                    SQLiteCommand cmd = null;
                    try
                    {
                        conn.Open();
                        trans = conn.BeginTransaction();
                        cmd = conn.CreateCommand();
                        cmd.Transaction = trans;

                        foreach (ListViewItem items in lvSiteMan.CheckedItems)
                        {
                            int id = myFunc.getNumeric(items.Tag.ToString());
                            cSiteManagement.delete(cmd, id);
                        }

                        trans.Commit();
                        cleanSiteManItems();
                        fillLvSiteMan();
                    }
                    catch (SQLiteException ex)
                    {
                        MsgHata.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.ThereIsAMistakeWhileDeletingLocationErrorMessage) + ex.Message);

                        if (trans != null)
                        {
                            try
                            {
                                trans.Rollback();
                            }
                            catch (SQLiteException ex2)
                            {
                                MsgHata.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message);
                            }
                            finally
                            {
                                trans.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (cmd != null)
                        {
                            cmd.Dispose();
                        }
                        if (conn != null)
                        {
                            conn.Dispose();
                        }
                    }
                }
            }

        }

        private void tStripBtnBack4_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The order matters: the icon combo must be filled before cleanSiteManItems sets its
        /// index.
        /// </summary>
        private void FormSiteManagement_Load(object sender, EventArgs e)
        {
            fillIconSiteMan();
            fillLvSiteMan();
            cleanSiteManItems();

            // Hide is added first and Show second, so their indexes 0 and 1 are the Visibility
            // values that save stores and load reads back.
            cbVisibilitySiteMan.Items.Add(myFunc._(PanelConfigurator.Langs.LanguageString.Hide));
            cbVisibilitySiteMan.Items.Add(myFunc._(PanelConfigurator.Langs.LanguageString.Show));
            btnDeleteSelected.Text = PanelConfigurator.Langs.LanguageString.DeleteSelected;
            tStripBtnBack4.Text = PanelConfigurator.Langs.LanguageString.BackEsc;
            lblIcon.Text = PanelConfigurator.Langs.LanguageString.Icon;
            btnNewSiteMan.Text = PanelConfigurator.Langs.LanguageString.NewF5;
            btnSaveSiteMan.Text = PanelConfigurator.Langs.LanguageString.SaveEnter;
            btnDeleteSiteMan.Text = PanelConfigurator.Langs.LanguageString.DeleteDel;
            tPageSiteManGeneral.Text = PanelConfigurator.Langs.LanguageString.General;
            tPageSiteManLang.Text = PanelConfigurator.Langs.LanguageString.Details;

            lblSiteManName.Text = PanelConfigurator.Langs.LanguageString.Name;
            lblSiteManVisibility.Text = PanelConfigurator.Langs.LanguageString.Visibility;
            lblSiteManVisibility.Text = PanelConfigurator.Langs.LanguageString.Visibility;
            lblSiteManLocalUrl.Text = PanelConfigurator.Langs.LanguageString.LocalServerAddress;
            lblSiteManRemoteUrl.Text = PanelConfigurator.Langs.LanguageString.RemoteServerAddress;
            chkAllSiteManagement.Text = PanelConfigurator.Langs.LanguageString.SelectALL;
            btnDeleteAllSiteManagement.Text = PanelConfigurator.Langs.LanguageString.SelectAllAndDelete;
            gBoxSiteManRight.Text = PanelConfigurator.Langs.LanguageString.Preview;

        }

        /// <summary>
        /// The checkboxes are shown only while the box is checked. Unchecking it unchecks every
        /// item and hides the boxes again.
        /// </summary>
        private void chkAllSiteManagement_CheckedChanged(object sender, EventArgs e)
        {
            lvSiteMan.CheckBoxes = chkAllSiteManagement.Checked;
            foreach (ListViewItem item in lvSiteMan.Items)
            {
                item.Checked = chkAllSiteManagement.Checked;
            }
        }
        /// <summary>
        /// Escape closes the form and consumes the key. Return, F5 and Delete click their buttons
        /// and then continue to base processing, so a Delete pressed inside a text box also opens
        /// the delete confirmation when a site is loaded.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }

            if (keyData == Keys.Return)
            {
                this.btnSaveSiteMan.PerformClick();
            }
            if (keyData == Keys.F5)
            {
                this.btnNewSiteMan.PerformClick();
            }
            if (keyData == Keys.Delete)
            {
                btnDeleteSiteMan.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void lvSiteMan_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            List<int> selectedItems = new List<int>();

            foreach (ListViewItem item in lvSiteMan.SelectedItems)
            {
                var id = myFunc.getNumeric(item.Tag.ToString());
                selectedItems.Add(id);
            }
        }

        /// <summary>
        /// A right-click selects the focused item and opens a new one-item menu whose Delete entry
        /// leads to DeleteSelectedRowsFromListView.
        /// </summary>
        private void lvSiteMan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (lvSiteMan.FocusedItem == null) { return; }
                int focusedItemIndex = lvSiteMan.FocusedItem.Index;
                if (focusedItemIndex < 0) { return; }
                lvSiteMan.Items[focusedItemIndex].Selected = true;

                ContextMenuStrip menu = new ContextMenuStrip();
                ToolStripMenuItem item = new ToolStripMenuItem(PanelConfigurator.Langs.LanguageString.Delete);
                item.Click += new EventHandler(deleteSelectedRows);
                item.Image = PanelConfigurator.Properties.Resources._00001delete;
                menu.Items.Add(item);
                menu.Show(lvSiteMan, e.Location);
            }
        }

        private void deleteSelectedRows(object sender, EventArgs e)
        {
            DeleteSelectedRowsFromListView();
        }
        /// <summary>
        /// Shared by the toolbar button and the context menu. It deletes all selected rows in one
        /// transaction and, only after the commit, removes their items from the list without
        /// reloading it. The editor fields are left as they are.
        /// </summary>
        private void DeleteSelectedRowsFromListView()
        {
            ListView.SelectedListViewItemCollection selectedItems = this.lvSiteMan.SelectedItems;

            if (selectedItems.Count == 0) { return; }

            if (MsgSoru.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.DoYouWantToDeleteSelected), MsgSoru.SoruID.Siliyormusunuz) == DialogResult.Yes)
            {
                SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
                SQLiteTransaction trans = null;
                SQLiteCommand cmd = null;
                try
                {
                    conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = conn.CreateCommand();
                    cmd.Transaction = trans;

                    foreach (ListViewItem items in selectedItems)
                    {
                        // The Tag holds the row's Id value taken from the DataRow in
                        // fillLvSiteMan, converted here to int.
                        cSiteManagement.delete(cmd, Convert.ToInt32(items.Tag));
                    }

                    trans.Commit();

                    foreach (ListViewItem items in selectedItems)
                    {
                        lvSiteMan.Items.Remove(items);
                    }
                }
                catch (SQLiteException ex)
                {
                    MsgHata.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message);

                    if (trans != null)
                    {
                        try
                        {
                            trans.Rollback();
                        }
                        catch (SQLiteException ex2)
                        {
                            MsgHata.Goster(myFunc._(PanelConfigurator.Langs.LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message);
                        }
                        finally
                        {
                            trans.Dispose();
                        }
                    }
                }
                finally
                {
                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                    if (conn != null)
                    {
                        conn.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same path as the right-click menu's Delete entry.
        /// </summary>
        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            DeleteSelectedRowsFromListView();
        }
    }
}
