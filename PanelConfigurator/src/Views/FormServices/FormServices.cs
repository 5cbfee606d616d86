/*
 * Edits user-defined services and their preview items, keeping both in the residence SQLite
 * database. The left tabs hold the service row's fields and translations. The middle panel draws
 * one preview control per item found in the service's ExtraField JSON, and the right tabs edit
 * whichever item or option the user last clicked. Shared state lives in control tags:
 * txtNameServices.Tag holds the loaded service id, with "0" meaning a new one.
 * txtSrv_Item_Title.Tag holds the clicked model object, and chkSrv_IsVisible.Tag holds the control
 * that was clicked. Item edits are saved by rebuilding the JSON from the preview panel's controls
 * and writing it back to the row.
 */
using BCrypt.Net;
using nortalio.controls;
using Newtonsoft.Json;
using PanelConfigurator.Langs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PanelConfigurator.Views.FormServices
{
    public partial class FormServices : Form
    {
        /// <summary>
        /// Residence context handed in by whoever opens the form; it is stored at construction.
        /// </summary>
        private readonly ResidanceInfo _residanceInfo;
        /// <summary>
        /// Column x and row y for the next preview item. ServiceItemAddPanel overwrites both for
        /// each item, and cleanServices resets them to 5.
        /// </summary>
        int srvOffsetX = 5;
        int srvOffsetY = 5;

        public FormServices(ResidanceInfo residanceInfo)
        {
            _residanceInfo = residanceInfo;
            InitializeComponent();
        }

        /// <summary>
        /// Localises captions, then fills the combos before any clean call. The order matters
        /// because cleanServices and fillTypeServices set SelectedIndex = 0, which would throw on
        /// an empty list.
        /// </summary>
        private void FormServices_Load(object sender, EventArgs e)
        {
            btnNewServicesItem.Text = LanguageString.New;
            btnSaveServicesItem.Text = LanguageString.Save;
            btnDeleteServicesItem.Text = LanguageString.Delete;
            lblServices.Text = LanguageString.Services;
            tStripBtnBack3.Text = LanguageString.BackEsc;
            btnNewServices.Text = LanguageString.NewF5;
            btnSaveServices.Text = LanguageString.SaveEnter;
            btnDeleteServices.Text = LanguageString.DeleteDel;
            tPageServiceGeneral.Text = LanguageString.General;
            tPageServiceLang.Text = LanguageString.Details;
            lblServicesName.Text = LanguageString.Name;
            lblServicesVisibility.Text = LanguageString.Visibility;
            lblServicesType.Text = LanguageString.Type;
            lblServiceViewOrder.Text = LanguageString.ViewOrder;
            lblServicesIcon.Text = LanguageString.Icon;
            lblServiceLocalAddress.Text = LanguageString.LocalAddress;
            lblServiceRemoteAddress.Text = LanguageString.RemoteAddress;
            gBoxServiceRight.Text = LanguageString.Preview;
            groupBoxSrvItem.Text = LanguageString.ITEM;
            tabControlServicesRight.Text = LanguageString.General;
            tPageServiceItemLnag.Text = LanguageString.Details;
            lblServicesRightTitle.Text = LanguageString.Title;
            lblServicesRightViewOrder.Text = LanguageString.ViewOrder;
            chkSrv_IsVisible.Text = LanguageString.Visibility;
            tPageServiceItem.Text = LanguageString.General;

            // Visibility is saved as this combo's index, so the order Hide then Show maps Hide to
            // 0 and Show to 1.
            cbVisibilityServices.Items.Add(myFunc._(LanguageString.Hide));
            cbVisibilityServices.Items.Add(myFunc._(LanguageString.Show));
            FillIconServices();
            fillServices();
            fillTypeServices();
            // Leaves the form in the new-service state, with tag "0", an empty preview and an
            // empty item editor.
            cleanServices();
            cleanServicesItems();
        }

        /// <summary>
        /// Binds the selector to user-defined services sorted by ViewOrder. Any failure is reported
        /// in a message box instead of being thrown.
        /// </summary>
        private void fillServices()
        {
            try
            {
                string sorgu = "select Id, Name from Services WHERE Type=" + ((int)ServiceType.UserDefined).ToString() + " order by ViewOrder";

                DataTable data = myDefs.dbResidence.dtfill(sorgu);
                // A placeholder row with Id 0 and the "Choose" caption goes in at index 0. An id
                // of 0 is what the other handlers read as "no service selected".
                DataRow dr = data.NewRow();
                dr[0] = 0;
                dr[1] = myFunc._(LanguageString.Choose);
                data.Rows.InsertAt(dr, 0);
                cmbServices.ValueMember = "Id";
                cmbServices.DisplayMember = "Name";
                cmbServices.DataSource = data;
                cmbServices.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ErrorWhileFillingConsiergeServicesErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Selecting the placeholder and clearing the fields makes the next save insert a new row.
        /// </summary>
        private void btnNewServices_Click(object sender, EventArgs e)
        {
            cmbServices.SelectedIndex = 0;
            cleanServices();
        }

        /// <summary>
        /// Inserts or updates one service and its translations in a single transaction, then
        /// reloads the selector.
        /// </summary>
        private void btnSaveServices_Click(object sender, EventArgs e)
        {
            // An id of 0 comes from cleanServices and means a new service.
            int id = myFunc.getNumeric(txtNameServices.Tag.ToString());

            // A name shorter than two characters stops the save before any database work.
            if (txtNameServices.Text.Length < 2)
            {
                MessageBox.Show(myFunc._(LanguageString.YouCouldNotAddWithoutName), myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The icon's value must give an id of at least 1; a lower value means no icon is
            // picked.
            var selectedIconValue = ((ComboBoxItem)icbIconService.SelectedItem).Value;
            var iconId = myFunc.getNumeric(selectedIconValue.ToString());
            if (iconId < 1)
            {
                MessageBox.Show(myFunc._(LanguageString.PleaseSelectIcon), myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // langId links the service to its Languages rows and is shared with
            // languageTableServices.Save below.
            int langId = 0;
            using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                SQLiteTransaction transaction = null;
                SQLiteCommand command = null;
                try
                {
                    conn.Open();
                    transaction = conn.BeginTransaction();
                    command = conn.CreateCommand();
                    command.Transaction = transaction;
                    object obj = null;

                    // A new service takes the next free language id: if MAX(ItemId) is 41, langId
                    // becomes 42.
                    if (id == 0)
                    {
                        command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                        obj = command.ExecuteScalar();
                        if (obj != null) langId = myFunc.getNumeric(obj.ToString()) + 1;
                        if (langId < 1) throw new Exception(myFunc._(LanguageString.DidNotFindLanguageItemId));
                    }
                    else
                    {
                        // An existing service keeps its own LangId. It falls back to a fresh MAX+1
                        // id only when the stored value is below 1.
                        command.CommandText = "SELECT LangId FROM Services Where Id=" + id.ToString();
                        obj = command.ExecuteScalar();
                        if (obj != null) langId = myFunc.getNumeric(obj.ToString());
                        if (langId < 1)
                        {
                            command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                            obj = command.ExecuteScalar();
                            if (obj != null) langId = myFunc.getNumeric(obj.ToString()) + 1;
                        }

                        if (langId < 1) throw new Exception(myFunc._(LanguageString.DidNotFindLanguageItemId));
                    }

                    // The existence check, not the id alone, picks UPDATE or INSERT. Only the
                    // UPDATE branch needs the @Id parameter.
                    command.CommandText = "SELECT Id FROM Services WHERE Id =" + id.ToString();
                    if (command.ExecuteScalar() != null)
                    {
                        command.CommandText = " UPDATE Services Set Name = @Name, LangId=@LangId, ServiceCode=@ServiceCode, Visibility=@Visibility, IconResourcesId = @IconResourcesId, ViewOrder=@ViewOrder,LocalAddress=@LocalAddress,RemoteAddress=@RemoteAddress where Id=@Id ";
                        command.Parameters.AddWithValue("@Id", id);
                    }
                    else
                    {
                        // Inserted rows always get Type UserDefined, the same type fillServices
                        // filters on, so they show up in the selector.
                        command.CommandText = " INSERT INTO Services (Name,ServiceCode,ViewOrder,LangId, Visibility, Type, IconResourcesId,LocalAddress,RemoteAddress)  " +
                                              "VALUES (@Name,@ServiceCode,@ViewOrder,@LangId, @Visibility, " + ((int)ServiceType.UserDefined).ToString() + ", @IconResourcesId,@LocalAddress,@RemoteAddress)";
                    }

                    // Text that does not parse leaves viewOrder at 0.
                    int viewOrder = 0;
                    Int32.TryParse(txtServicesViewOrder.Text, out viewOrder);

                    command.Parameters.AddWithValue("@Name", txtNameServices.Text);
                    command.Parameters.AddWithValue("@ServiceCode", cbTypeServices.SelectedValue);
                    // ServiceCode is the Key of the selected type entry, and Visibility is the
                    // combo index (0 Hide, 1 Show).
                    command.Parameters.AddWithValue("@Visibility", cbVisibilityServices.SelectedIndex);
                    command.Parameters.AddWithValue("@ViewOrder", viewOrder);
                    command.Parameters.AddWithValue("@LangId", langId);
                    command.Parameters.AddWithValue("@IconResourcesId", iconId);
                    command.Parameters.AddWithValue("@LocalAddress", txtServiceLocalAddress.Text);
                    command.Parameters.AddWithValue("@RemoteAddress", txtServiceRemoteAddress.Text);
                    command.ExecuteNonQuery();

                    // Translations are written with the same command, so they commit or roll back
                    // together with the service row.
                    languageTableServices.Save(command, langId, txtNameServices.Text);

                    transaction.Commit();
                    // Resetting to the placeholder and refilling leaves the editor blank and lists
                    // the saved name.
                    cmbServices.SelectedIndex = 0;
                    cleanServices();
                    fillServices();
                }
                catch (SQLiteException ex)
                {
                    MessageBox.Show(myFunc._(LanguageString.ThereIsAMistakeWhileAddingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (transaction != null)
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (SQLiteException exRollback)
                        {
                            MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + exRollback.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            transaction.Dispose();
                        }
                }
                finally
                {
                    if (command != null) command.Dispose();
                }
            }

            // Runs after the connection is closed, using the langId worked out above.
            languageTableServices.UpdateValues("Name", "Services", "LangId", langId);
        }

        /// <summary>
        /// Deletes the loaded service after the user confirms, inside one transaction.
        /// </summary>
        private void btnDeleteServices_Click(object sender, EventArgs e)
        {
            // Tag id 0 means nothing is loaded, so there is nothing to delete.
            int id = myFunc.getNumeric(txtNameServices.Tag.ToString());
            if (id == 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouMustSelectBeforeDelete));
                return;
            }

            if (MessageBox.Show(myFunc._(LanguageString.DoYouWantToDelete), myDefs.MessageBoxCompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                SQLiteTransaction transaction = null;
                SQLiteCommand command = null;
                int langId = 0;

                try
                {
                    conn.Open();
                    transaction = conn.BeginTransaction();
                    command = conn.CreateCommand();
                    command.Transaction = transaction;
                    // The language table works on the same transactional command before the
                    // service row is deleted.
                    languageTableServices.Delete(command, langId);

                    command.CommandText = "DELETE FROM Services WHERE Id=" + id.ToString();
                    command.ExecuteNonQuery();
                    transaction.Commit();
                    cleanServices();
                    fillServices();
                }
                catch (SQLiteException ex)
                {
                    MessageBox.Show(myFunc._(LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (transaction != null)
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (SQLiteException exRollback)
                        {
                            MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + exRollback.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            transaction.Dispose();
                        }
                }
                finally
                {
                    if (command != null) command.Dispose();
                }
            }
        }

        /// <summary>
        /// Loads the chosen service. Assigning cbTypeServices.SelectedValue fires that combo's
        /// handler, and the enable and visibility lines after it then override what the handler
        /// set. For a Complaint service the item group is hidden and the item buttons are disabled.
        /// </summary>
        private void cmbServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int id = myFunc.getNumeric(cmbServices.SelectedValue.ToString());
                string sorgu = "select * from Services where Id=" + id.ToString();
                DataTable data = myDefs.dbResidence.dtfill(sorgu);
                DataRow dr = data.Rows[0];
                var serviceCode = dr["ServiceCode"].ToString();
                cbTypeServices.SelectedValue = myFunc.getNumeric(dr["ServiceCode"].ToString());

                if (serviceCode == ((int)ServiceType.Complaint).ToString())
                {
                    btnNewServicesItem.Enabled = false;
                    btnSaveServicesItem.Enabled = false;
                    btnDeleteServicesItem.Enabled = false;
                    groupBoxSrvItem.Visible = false;
                }
                else
                {
                    btnNewServicesItem.Enabled = true;
                    btnSaveServicesItem.Enabled = true;
                    btnDeleteServicesItem.Enabled = true;
                    groupBoxSrvItem.Visible = true;
                }

                // The empty catch swallows any failure here, including a lookup that finds no row,
                // such as for the placeholder id 0. The editor is then left as it was.
                Service_Load(id);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the service fields and rebuilds the preview from ExtraField. Ids below 1 are
        /// ignored.
        /// </summary>
        private void Service_Load(int id)
        {
            try
            {
                if (id < 1) return;
                // Clearing first empties the preview panel, so items are never drawn twice and the
                // index-based layout starts at index 0.
                cleanServices();
                // The id goes into the tag so that later saves, item saves and deletes all target
                // this row.
                txtNameServices.Tag = id;
                string sorgu = "select * from Services where Id=" + id.ToString();
                DataTable data = myDefs.dbResidence.dtfill(sorgu);
                DataRow dr = data.Rows[0];

                txtNameServices.Text = dr["Name"].ToString();
                cbVisibilityServices.SelectedIndex = Convert.ToInt32(dr["Visibility"].ToString());
                cbTypeServices.SelectedValue = myFunc.getNumeric(dr["ServiceCode"].ToString());
                txtServicesViewOrder.Text = dr["ViewOrder"].ToString();
                // Selects the icon combo entry for the stored IconResourcesId through
                // myFunc.GetValueIndex.
                icbIconService.SelectedIndex = myFunc.GetValueIndex(icbIconService, myFunc.getNumeric(dr["IconResourcesId"].ToString()));
                languageTableServices.Display(dr["LangId"].ToString());

                // ExtraField holds the JSON array of item models. getServiceItemJSONStr writes it.
                ServiceItemBase[] serviceItemBaseItems = JsonConvert.DeserializeObject<ServiceItemBase[]>(dr["ExtraField"].ToString());

                // Only Complaint services show and fill the local and remote address fields; other
                // types hide and blank them.
                if (dr["ServiceCode"].ToString() == ((int)ServiceType.Complaint).ToString())
                {
                    var localAddress = dr["LocalAddress"].ToString();
                    var remoteAddress = dr["RemoteAddress"].ToString();

                    lblServiceLocalAddress.Visible = true;
                    txtServiceLocalAddress.Visible = true;

                    lblServiceRemoteAddress.Visible = true;
                    txtServiceRemoteAddress.Visible = true;

                    txtServiceLocalAddress.Text = localAddress;
                    txtServiceRemoteAddress.Text = remoteAddress;
                }
                else
                {
                    lblServiceLocalAddress.Visible = false;
                    txtServiceLocalAddress.Visible = false;

                    lblServiceRemoteAddress.Visible = false;
                    txtServiceRemoteAddress.Visible = false;

                    txtServiceLocalAddress.Text = "";
                    txtServiceRemoteAddress.Text = "";
                }

                // When the JSON yields null, the service keeps an empty preview.
                if (serviceItemBaseItems == null)
                {
                    return;
                }

                // Items are drawn in viewOrder order. The position i in that sorted list decides
                // each item's column and row.
                List<ServiceItemBase> source = serviceItemBaseItems.OrderBy(x => x.viewOrder).ToList<ServiceItemBase>();
                for (int i = 0; i < source.Count; i++)
                {
                    ServiceItemAddPanel(source[i], i);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ThereIsAProblemFillingServicesItem) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Shows the address fields when the type is Complaint and hides them otherwise, blanking
        /// both in either case. It also toggles the item buttons and the item group.
        /// </summary>
        private void cbTypeServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTypeServices.SelectedValue.ToString() == ((int)ServiceType.Complaint).ToString())
            {
                lblServiceLocalAddress.Visible = true;
                txtServiceLocalAddress.Visible = true;

                lblServiceRemoteAddress.Visible = true;
                txtServiceRemoteAddress.Visible = true;

                txtServiceLocalAddress.Text = "";
                txtServiceRemoteAddress.Text = "";

                btnNewServicesItem.Enabled = true;
                btnSaveServicesItem.Enabled = true;
                btnDeleteServicesItem.Enabled = true;
                groupBoxSrvItem.Visible = true;
            }
            else
            {
                lblServiceLocalAddress.Visible = false;
                txtServiceLocalAddress.Visible = false;

                lblServiceRemoteAddress.Visible = false;
                txtServiceRemoteAddress.Visible = false;

                txtServiceLocalAddress.Text = "";
                txtServiceRemoteAddress.Text = "";

                btnNewServicesItem.Enabled = false;
                btnSaveServicesItem.Enabled = false;
                btnDeleteServicesItem.Enabled = false;
                groupBoxSrvItem.Visible = false;
            }
        }

        /// <summary>
        /// Builds one preview control for item it at slot i. Even slots go in the left column and
        /// odd slots in the right. Each option of a MULTI_SELECT or SINGLE_SELECT item becomes a
        /// CheckBox or RadioButton inside it.
        /// </summary>
        private void ServiceItemAddPanel(ServiceItemBase it, int i)
        {
            try
            {
                // The item model is stored in both the container's and the label's Tag, so a click
                // on either one opens the same object in the editor.
                oServiceITem oServiceITem = new oServiceITem();
                oServiceITem.Tag = it;
                oServiceITem.Click += new EventHandler(ServisItem_GroupClick);
                oServiceITem.lblName.Text = it.title;
                oServiceITem.lblName.Tag = it;
                oServiceITem.lblName.Click += new EventHandler(ServisItem_GroupLblClick);

                // The y position comes from the heights of the controls already in the panel, so
                // this relies on items being added in slot order.
                srvOffsetY = getYOffSetServicePanel(i);
                if (i % 2 == 0)
                {
                    // birinci sütun
                    srvOffsetX = 5;
                }
                else
                {
                    // ikinci sütun
                    srvOffsetX = oServiceITem.Width + 10;
                }

                // Items without options keep the default height of the container.
                if (it.sourceData != null && it.sourceData.Count > 0)
                {
                    // Options stack downward from just below the title label, each one overlapping
                    // the one above by 3 pixels.
                    int textTop = oServiceITem.lblName.Size.Height + 2;

                    foreach (SourceDataItem myctrl in it.sourceData)
                    {
                        if (it.itemType == "MULTI_SELECT")
                        {
                            CheckBox c = new CheckBox();
                            c.Text = myctrl.name;
                            c.Tag = myctrl;
                            c.Location = new Point(oServiceITem.lblName.Location.X, textTop);
                            c.Click += new EventHandler(SourceDataItem_ChkClick);
                            oServiceITem.Controls.Add(c);
                            textTop += c.Height - 3;
                        }
                        else if (it.itemType == "SINGLE_SELECT")
                        {
                            RadioButton r = new RadioButton();
                            r.Text = myctrl.name;
                            r.Tag = myctrl;
                            r.Location = new Point(oServiceITem.lblName.Location.X, textTop);
                            r.Click += new EventHandler(SourceDataItem_OptClick);
                            oServiceITem.Controls.Add(r);
                            textTop += r.Height - 3;
                        }
                    }

                    // The container grows by the height the options need. For example, with a
                    // label 20 high and three options 24 high: textTop = 22 + 3 × 21 = 85, and the
                    // height grows by 85 − 20 − 10 = 55.
                    oServiceITem.Height += textTop - oServiceITem.lblName.Size.Height - 10;
                }

                // The panel's child order matches slot order, which getYOffSetServicePanel and
                // getServiceItemJSONStr both rely on.
                oServiceITem.Location = new Point(srvOffsetX, srvOffsetY);
                pnlServicesItems.Controls.Add(oServiceITem);
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ErrorDoublePoint) + ex.Message, LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Returns the y position for slot ind by stacking the heights of the existing controls in
        /// the same column.
        /// </summary>
        private int getYOffSetServicePanel(int ind)
        {
            // The first two slots, one per column, start at the top margin of 5.
            if (ind < 2) return 5;

            int y = 5;
            // Walks every existing control with the same parity as ind, adding its height plus a
            // 5-pixel gap. For slot 2 with control 0 at height 80, y = 5 + 85 = 90.
            for (int i = ind % 2; i < pnlServicesItems.Controls.Count; i += 2)
            {
                if (i > pnlServicesItems.Controls.Count - 1) break;
                y += pnlServicesItems.Controls[i].Height + 5;
            }

            return y;
        }

        /// <summary>
        /// Handles a click on a preview option. It opens the option in the item editor, keeping the
        /// clicked control so a later save or delete can find it.
        /// </summary>
        private void SourceDataItem_OptClick(object sender, EventArgs e)
        {
            RadioButton optSrc = sender as RadioButton;
            // Unchecking right after the click keeps the preview options unselected.
            optSrc.Checked = false;
            fill_Service_SourceDataItem((SourceDataItem)optSrc.Tag, optSrc);
        }

        private void SourceDataItem_ChkClick(object sender, EventArgs e)
        {
            CheckBox chkSrc = sender as CheckBox;
            chkSrc.Checked = false;
            fill_Service_SourceDataItem((SourceDataItem)chkSrc.Tag, chkSrc);
        }

        /// <summary>
        /// Both the container and its title label open the same ServiceItemBase. The sender is kept
        /// so SaveServicesItem can tell the two cases apart by type.
        /// </summary>
        private void ServisItem_GroupClick(object sender, EventArgs e)
        {
            UserControl ctrl = sender as UserControl;
            fill_Service_Item((ServiceItemBase)ctrl.Tag, ctrl);
        }

        private void ServisItem_GroupLblClick(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            fill_Service_Item((ServiceItemBase)lbl.Tag, lbl);
        }

        /// <summary>
        /// Loads an option into the item editor. It stores the model and the clicked control in the
        /// two tags that SaveServicesItem and btnDeleteServicesItem read.
        /// </summary>
        private void fill_Service_SourceDataItem(SourceDataItem it, Control ct)
        {
            try
            {
                cleanServicesItems();

                txtSrv_Item_Title.Tag = it;
                chkSrv_IsVisible.Tag = ct;

                txtSrv_Item_Title.Text = it.name;
                groupBoxSrvItem.Text = it.name;
                languageTableServicesItem.Display(it.LangId.ToString());
                // Options have only a name and a language id, so the visibility and order fields
                // are hidden.
                chkSrv_IsVisible.Visible = false;
                txtSrv_Item_Order.Visible = false;
                lblServicesRightViewOrder.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ErrorDoublePoint) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads a whole item into the editor and shows the visibility and order fields that
        /// options hide.
        /// </summary>
        private void fill_Service_Item(ServiceItemBase serviceItemBase, Control control)
        {
            try
            {
                cleanServicesItems();

                txtSrv_Item_Title.Tag = serviceItemBase;
                chkSrv_IsVisible.Tag = control;

                txtSrv_Item_Title.Text = serviceItemBase.title;
                groupBoxSrvItem.Text = serviceItemBase.title;
                languageTableServicesItem.Display(serviceItemBase.LangId.ToString());
                // Item visibility is stored as 1 for visible; SaveServicesItem writes 2 for
                // hidden.
                chkSrv_IsVisible.Checked = serviceItemBase.visibility == 1 ? true : false;
                txtSrv_Item_Order.Text = serviceItemBase.viewOrder.ToString();

                chkSrv_IsVisible.Visible = true;
                txtSrv_Item_Order.Visible = true;
                lblServicesRightViewOrder.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ErrorDoublePoint) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Resets the item editor. With both tags null, item save and item delete refuse to run
        /// until something is clicked.
        /// </summary>
        private void cleanServicesItems()
        {
            txtSrv_Item_Title.Text = "";
            txtSrv_Item_Order.Text = "";
            // A new selection starts as visible.
            chkSrv_IsVisible.Checked = true;
            txtSrv_Item_Title.Tag = null;
            chkSrv_IsVisible.Tag = null;

            languageTableServicesItem.Clear();
        }

        /// <summary>
        /// Returns the whole form to the new-service state and empties the preview layout.
        /// </summary>
        private void cleanServices()
        {
            txtNameServices.Text = "";
            // "0" is the marker that btnSaveServices_Click reads as an insert.
            txtNameServices.Tag = "0";
            txtServiceLocalAddress.Text = "";
            txtServiceRemoteAddress.Text = "";
            cbVisibilityServices.SelectedIndex = 0;
            txtServicesViewOrder.Text = "";
            languageTableServices.Clear();
            icbIconService.SelectedIndex = 0;
            pnlServicesItems.Controls.Clear();
            srvOffsetX = 5;
            srvOffsetY = 5;

            cleanServicesItems();
        }

        /// <summary>
        /// The type combo's SelectedValue is the Key of each entry. That Key is saved as
        /// ServiceCode and compared with ServiceType.Complaint.
        /// </summary>
        private void fillTypeServices()
        {
            cbTypeServices.DataSource = myDefs.listServicesPropertyType;
            cbTypeServices.ValueMember = "Key";
            cbTypeServices.DisplayMember = "Value";
            cbTypeServices.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the icon choices. It must run before cleanServices selects index 0.
        /// </summary>
        private void FillIconServices()
        {
            cResourcecAssets.FillImgCmb(ref icbIconService, 18);
        }

        /// <summary>
        /// Adds a new item to the preview of the selected service. It stays only in the panel until
        /// an item save rewrites ExtraField.
        /// </summary>
        private void btnNewServicesItem_Click(object sender, EventArgs e)
        {
            var serviceId = myFunc.getNumeric(cmbServices.SelectedValue.ToString());
            if (serviceId < 1)
            {
                MessageBox.Show(LanguageString.PleaseSelectAService, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The dialog supplies the item type in cmbSelect and the option count in nudCustom.
            FormServiceNewItem f = new FormServiceNewItem();
            if (f.ShowDialog() == DialogResult.OK)
            {
                ServiceItemBase it = new ServiceItemBase();
                it.itemType = f.cmbSelect.Text;
                it.title = it.itemType.ToString();
                // Select types get placeholder options "Case 1" to "Case n", each with LangId 0.
                // If nudCustom is 3, three options are created.
                if (f.cmbSelect.Text == "SINGLE_SELECT" || f.cmbSelect.Text == "MULTI_SELECT")
                {
                    it.sourceData = new List<SourceDataItem>();
                    for (int i = 0; i < (int)f.nudCustom.Value; i++)
                    {
                        SourceDataItem item = new SourceDataItem();
                        item.name = "Case " + (i + 1).ToString();
                        item.LangId = 0;
                        it.sourceData.Add(item);
                    }
                }
                // Passing the current child count as the slot places the item right after the
                // existing ones.
                ServiceItemAddPanel(it, pnlServicesItems.Controls.Count);
            }
        }

        /// <summary>
        /// Saves the edited item, then reloads the service from the database so the preview is
        /// redrawn in viewOrder order.
        /// </summary>
        private void btnSaveServicesItem_Click(object sender, EventArgs e)
        {
            SaveServicesItem();
            var serviceId = myFunc.getNumeric(cmbServices.SelectedValue.ToString());
            Service_Load(serviceId);
        }

        /// <summary>
        /// Copies the editor's values back into the selected model and its control, then rewrites
        /// the whole ExtraField JSON.
        /// </summary>
        private void SaveServicesItem()
        {
            // languageTableServicesItem.Save is called with 0 here, and the id it returns is
            // stored on the model.
            int langId = 0;
            var serviceId = myFunc.getNumeric(cmbServices.SelectedValue.ToString());
            if (serviceId < 1)
            {
                MessageBox.Show(LanguageString.PleaseSelectAService, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A null tag means no item or option has been clicked since the last clean.
            if (chkSrv_IsVisible.Tag == null)
            {
                MessageBox.Show(LanguageString.PleaseSelectAServiceItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The branch is picked by the exact runtime type of the clicked control: item
            // container, item title label, option CheckBox or option RadioButton.
            if (chkSrv_IsVisible.Tag.GetType() == typeof(oServiceITem))
            {
                ServiceItemBase sitem = txtSrv_Item_Title.Tag as ServiceItemBase;
                sitem.title = txtSrv_Item_Title.Text;
                // Visibility is written as 1 for checked and 2 for unchecked.
                sitem.visibility = chkSrv_IsVisible.Checked ? 1 : 2;
                sitem.viewOrder = myFunc.getNumeric(txtSrv_Item_Order.Text);
                sitem.LangId = languageTableServicesItem.Save(langId, txtSrv_Item_Title.Text);
                UserControl ctrl = chkSrv_IsVisible.Tag as UserControl;
                ctrl.Tag = sitem;
                (ctrl as oServiceITem).lblName.Text = sitem.title;
            }
            else if (chkSrv_IsVisible.Tag.GetType() == typeof(Label))
            {
                ServiceItemBase sitem = txtSrv_Item_Title.Tag as ServiceItemBase;
                sitem.title = txtSrv_Item_Title.Text;
                sitem.visibility = chkSrv_IsVisible.Checked ? 1 : 2;
                sitem.viewOrder = myFunc.getNumeric(txtSrv_Item_Order.Text);
                sitem.LangId = languageTableServicesItem.Save(langId, txtSrv_Item_Title.Text);
                Label lbl = chkSrv_IsVisible.Tag as Label;
                lbl.Tag = sitem;
                lbl.Text = sitem.title;
                // The container's Tag is set too, because getServiceItemJSONStr reads items from
                // the containers and not from their labels.
                lbl.Parent.Tag = sitem;
            }
            else if (chkSrv_IsVisible.Tag.GetType() == typeof(CheckBox))
            {
                SourceDataItem sitem = txtSrv_Item_Title.Tag as SourceDataItem;
                sitem.name = txtSrv_Item_Title.Text;
                sitem.LangId = languageTableServicesItem.Save(langId, txtSrv_Item_Title.Text);
                CheckBox ctrl = chkSrv_IsVisible.Tag as CheckBox;
                ctrl.Text = sitem.name;
                ctrl.Tag = sitem;
            }
            else if (chkSrv_IsVisible.Tag.GetType() == typeof(RadioButton))
            {
                SourceDataItem sitem = txtSrv_Item_Title.Tag as SourceDataItem;
                sitem.name = txtSrv_Item_Title.Text;
                sitem.LangId = languageTableServicesItem.Save(langId, txtSrv_Item_Title.Text);
                RadioButton ctrl = chkSrv_IsVisible.Tag as RadioButton;
                ctrl.Text = sitem.name;
                ctrl.Tag = sitem;
            }

            // Persists the whole preview, not just the edited model, so any other unsaved panel
            // changes are written as well.
            SaveServicesExtraField();
        }

        /// <summary>
        /// Writes the JSON built from the preview panel into ExtraField of the loaded service,
        /// inside its own transaction.
        /// </summary>
        private void SaveServicesExtraField()
        {
            int id = myFunc.getNumeric(txtNameServices.Tag.ToString());
            if (txtNameServices.Text.Length < 2)
            {
                MessageBox.Show(myFunc._(LanguageString.YouCouldNotAddWithoutName), myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                SQLiteTransaction transaction = null;
                SQLiteCommand command = null;
                try
                {
                    conn.Open();
                    transaction = conn.BeginTransaction();
                    command = conn.CreateCommand();
                    command.Transaction = transaction;
                    // Only ExtraField changes; the service's other columns are left as they are.
                    command.CommandText = " UPDATE Services Set ExtraField = @ExtraField where Id=@Id";
                    command.Parameters.AddWithValue("@Id", id);
                    command.Parameters.AddWithValue("@ExtraField", getServiceItemJSONStr());
                    command.ExecuteNonQuery();
                    transaction.Commit();

                    // The editor is cleared only after a successful commit.
                    cleanServicesItems();
                }
                catch (SQLiteException ex)
                {
                    MessageBox.Show(myFunc._(LanguageString.ThereIsAMistakeWhileAddingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (transaction != null)
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (SQLiteException exRollback)
                        {
                            MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + exRollback.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            transaction.Dispose();
                        }
                }
                finally
                {
                    if (command != null) command.Dispose();
                }
            }
        }

        /// <summary>
        /// Serialises the preview panel's item containers, in panel order, into the JSON stored in
        /// ExtraField.
        /// </summary>
        private string getServiceItemJSONStr()
        {
            int id = myFunc.getNumeric(txtNameServices.Tag.ToString());
            if (txtNameServices.Text.Length < 2)
            {
                MessageBox.Show(myFunc._(LanguageString.YouCouldNotAddAServicesWithoutName), myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return "";
            }

            List<ServiceItemBase> items = new List<ServiceItemBase>();

            // Only oServiceITem children count; any other control in the panel is skipped.
            foreach (var wind in pnlServicesItems.Controls)
            {
                if (wind.GetType() == typeof(oServiceITem))
                {
                    var oldItem = (wind as oServiceITem).Tag as ServiceItemBase;
                    // When a select item has more than one child control, its options are rebuilt
                    // from the CheckBoxes and RadioButtons still inside it. An option removed from
                    // the panel therefore drops out of the saved list.
                    if ((oldItem.itemType == "SINGLE_SELECT" || oldItem.itemType == "MULTI_SELECT") && (wind as oServiceITem).Controls.Count > 1)
                    {
                        oldItem.sourceData = new List<SourceDataItem>();
                        foreach (var c in (wind as oServiceITem).Controls)
                        {
                            if (c.GetType() == typeof(CheckBox))
                            {
                                SourceDataItem srcItem = ((c as CheckBox).Tag as SourceDataItem);
                                oldItem.sourceData.Add(srcItem);
                            }
                            else if (c.GetType() == typeof(RadioButton))
                            {
                                SourceDataItem srcItem = ((c as RadioButton).Tag as SourceDataItem);
                                oldItem.sourceData.Add(srcItem);
                            }
                        }
                    }
                    // Every item is stamped with the type currently chosen for the service.
                    oldItem.serviceCode = myFunc.getNumeric(cbTypeServices.SelectedValue.ToString());
                    items.Add(oldItem);
                }
            }
            // The array keeps panel order; Service_Load restores display order by sorting on
            // viewOrder.
            string extra = JsonConvert.SerializeObject(items);

            return extra;
        }

        /// <summary>
        /// Removes the selected item or option from the preview, saves the remaining set, then
        /// reloads the service.
        /// </summary>
        private void btnDeleteServicesItem_Click(object sender, EventArgs e)
        {
            var serviceId = myFunc.getNumeric(cmbServices.SelectedValue.ToString());
            if (serviceId < 1)
            {
                MessageBox.Show(LanguageString.PleaseSelectAService, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (chkSrv_IsVisible.Tag == null)
            {
                MessageBox.Show(LanguageString.PleaseSelectAServiceItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A container or a title label removes the whole item from the panel. An option is
            // removed only from its parent item.
            if (chkSrv_IsVisible.Tag.GetType() == typeof(oServiceITem))
            {
                UserControl ctrl = chkSrv_IsVisible.Tag as UserControl;
                pnlServicesItems.Controls.Remove(ctrl);
            }
            else if (chkSrv_IsVisible.Tag.GetType() == typeof(Label))
            {
                Label lbl = chkSrv_IsVisible.Tag as Label;
                pnlServicesItems.Controls.Remove(lbl.Parent);
            }
            else if (chkSrv_IsVisible.Tag.GetType() == typeof(CheckBox))
            {
                // The parent item stays in the panel, so its sourceData is rebuilt from the
                // remaining options when saved.
                CheckBox ctrl = chkSrv_IsVisible.Tag as CheckBox;
                ctrl.Parent.Controls.Remove(ctrl);
            }
            else if (chkSrv_IsVisible.Tag.GetType() == typeof(RadioButton))
            {
                RadioButton ctrl = chkSrv_IsVisible.Tag as RadioButton;
                ctrl.Parent.Controls.Remove(ctrl);
            }

            // SaveServicesItem still finds the removed control through the editor tags. It writes
            // the editor values into that control's model and then persists the panel without the
            // removed control.
            SaveServicesItem();
            Service_Load(serviceId);
        }

        /// <summary>
        /// Closes the form, the same action as Escape.
        /// </summary>
        private void tStripBtnBack3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds keyboard shortcuts for the whole form. Escape closes and consumes the key; the
        /// other keys are still passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                this.Close();
                return true;
            }
            else
            {
                // Enter, F5 and Delete click the service Save, New and Delete buttons whichever
                // control has focus, so Enter in a text box also saves the service.
                if (keyData == Keys.Return) btnSaveServices.PerformClick();
                if (keyData == Keys.F5) btnNewServices.PerformClick();
                if (keyData == Keys.Delete) btnDeleteServices.PerformClick();
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
    }
}
