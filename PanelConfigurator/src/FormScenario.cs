/*
 * Edits scenario rows in the local SQLite database together with their translations, through one
 * form. The value selected in cbScenarios drives every action: the placeholder value 0 means a new
 * scenario for saving and nothing for deleting, and any other value is the Id of a Scenarios row.
 * Load labels the controls, fills the scenario and icon lists, resets the fields and can open one
 * scenario. Save and delete each open their own connection and transaction. They write the
 * Scenarios row and the LanguageTable rows through one command, then reset the editor and reload
 * the list. Enter, Delete and F5 reach the same handlers as the toolbar buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SQLite;
using PanelConfigurator.Services;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    /// <summary>
    /// Editor for the scenarios in the local database. It lists, creates, updates and deletes them
    /// together with their translated names, and refreshes the main project tree after each change.
    /// </summary>
    public class FormScenario : Form
    {
        private nortalio.controls.itFormPanel fpnlScenarios;
        private Panel pnlMain;
        /// <summary>
        /// Holds the translated names of the scenario being edited. It is cleared by CleanItems,
        /// filled by FillScenarioDetails, and written or deleted through the save and delete
        /// command so its rows share their transaction.
        /// </summary>
        private LanguageTable languageTable;
        private GroupBox grpbxScenarioGeneral;
        private TextBox txtScenarioName;
        private Label lblScenarioName;
        private Label lblScenarioVisibility;
        /// <summary>
        /// Its selected index is the stored Visibility value, so the item order and the database
        /// values must agree.
        /// </summary>
        private ComboBox cbScenarioVisibility;
        private Label lblScenarios;
        /// <summary>
        /// Bound to a DataTable of Id and Name whose first row is the placeholder with Id 0.
        /// SelectedValue is read as the scenario id by save, delete and detail loading.
        /// </summary>
        private ComboBox cbScenarios;
        private BindingNavigator bndNavFunctions;
        private ToolStripButton btnNew;
        private ToolStripSeparator tlSprtrFuncrions2;
        private ToolStripButton btnSave;
        private ToolStripSeparator tlSprtrFuncrions1;
        private ToolStripButton btnDelete;
        private TextBox txtScenarioOrder;
        private Label lblScenarioOrder;
        /// <summary>
        /// Its selected item is cast to ComboBoxItem in SaveScenario, so every item added by
        /// FillIconComboBox must be of that type.
        /// </summary>
        private ImagedComboBox icbIconLoc;
        private Label lblIcon;
        private IContainer components = null;

        /// <summary>
        /// Scenario id to open when the form loads. Only a value above 0 triggers the preselect in
        /// FormScenario_Load.
        /// </summary>
        int mainSelectedId = 0;
        /// <summary>
        /// The id is stored before InitializeComponent and read only in the Load handler, after the
        /// controls exist.
        /// </summary>
        public FormScenario( int selectedScenarioId, string Name)
        {
            mainSelectedId = selectedScenarioId;
            InitializeComponent();
        }
        /// <summary>
        /// The steps run in order: localize the labels, build the header from the main form's
        /// trees, add the two visibility items, fill both lists, reset the fields, then open the
        /// requested scenario if there is one.
        /// </summary>
        private void FormScenario_Load(object sender, EventArgs e)
        {
            btnNew.Text = LanguageString.NewF5;
            lblIcon.Text= LanguageString.Icon;
            btnSave.Text = LanguageString.SaveEnter;
            btnDelete.Text = LanguageString.DeleteDel;
            fpnlScenarios.Text = LanguageString.SCENARIOSBIG;
            lblScenarios.Text = LanguageString.Scenarios;
            grpbxScenarioGeneral.Text = LanguageString.General;
            lblScenarioName.Text = LanguageString.ScenarioName;
            lblScenarioVisibility.Text = LanguageString.ScenarioVisibility;
            lblScenarioOrder.Text = LanguageString.ScenarioOrder;

            // This assumes a node is selected in tvProject and that it has a parent, and that a
            // node is selected in tvFlat. Otherwise this line throws.
            fpnlScenarios.Text = myDefs.MainForm.tvProject.SelectedNode.Parent.Text + "  ->  " + myDefs.MainForm.tvProject.SelectedNode.Text+"  ->  "+ myDefs.MainForm.tvFlat.SelectedNode.Text;
            // The order of these two items defines the stored Visibility values (Hide = 0, Show =
            // 1). Reordering them would invert existing data.
            cbScenarioVisibility.Items.Add(myFunc._(LanguageString.Hide));
            cbScenarioVisibility.Items.Add(myFunc._(LanguageString.Show));
           
            FillScenarioComboBox();
            FillIconComboBox();
            // This runs after the combo boxes are filled because it selects index 0 of the icon
            // list, which needs at least one item.
            CleanItems();
            // A scenario node opens its own scenario, as picking it in cbScenarios does.
            if (mainSelectedId > 0) { cbScenarios.SelectedValue = (long)mainSelectedId; FillScenarioDetails(); }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveScenario();
        }
        /// <summary>
        /// Validates the name and icon, then inserts or updates one Scenarios row and its
        /// translations in a single transaction. Afterwards it resets the editor and refreshes the
        /// list and the tree.
        /// </summary>
        private void SaveScenario()
        {
            // SelectedValue is 0 while the "Choose" placeholder is selected, which marks a new
            // scenario.
            int scenarioId = myFunc.getNumeric(cbScenarios.SelectedValue.ToString());
            // Names shorter than two characters, including an empty name, are rejected.
            if (txtScenarioName.Text.Length < 2)
            {
                MessageBox.Show(myFunc._(LanguageString.YouCouldNotAddWithoutName), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // CleanItems selects icon index 0, so the user must pick an icon whose value is 1 or
            // more before saving.
            int iconResourceId= myFunc.getNumeric(((ComboBoxItem)icbIconLoc.SelectedItem).Value.ToString());
            // An icon value of 0 or below stops the save here with a message, before any
            // connection is opened.
            if (iconResourceId<1)
            {
                MessageBox.Show(myFunc._(LanguageString.PleaseSelectIcon), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A separate connection is opened from the shared connection string, so this
            // transaction and its disposal stay local to one save.
            using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                // Any exception, including the one thrown for a missing language id, is handled
                // below by showing the error and rolling back the transaction.
                SQLiteTransaction tr = null;
                try
                {
                    int langId = 0;
                    object ob = null;
                    // Open and BeginTransaction run inside the try, so a failure here reaches the
                    // catch while tr is still null.
                    conn.Open();
                    tr = conn.BeginTransaction();
                    cmd.Transaction = tr;
                    // A new scenario (id 0) takes the next free language item id, one above the
                    // current maximum in Languages. An existing scenario keeps the LangId already
                    // stored on its row. Either way, an id under 1 aborts the save before anything
                    // is written.
                    if (scenarioId == 0)
                    {
                        // For example, if the highest ItemId in Languages is 41, the new scenario
                        // gets LangId 42, and languageTable.Save writes its translations under 42.
                        cmd.CommandText = "SELECT MAX(ItemId) FROM Languages";
                        ob = cmd.ExecuteScalar();
                        if (ob != null)
                        {
                            langId = myFunc.getNumeric(ob.ToString()) + 1;
                        }
                        if (langId < 1)
                        {
                            throw (new Exception(myFunc._(LanguageString.DidNotFindLanguageItemId)));
                        }
                    }
                    else
                    {
                        // If no row has this Id, ExecuteScalar returns null, langId stays 0, and
                        // the check below throws, so nothing is written.
                        cmd.CommandText = "SELECT LangId FROM Scenarios Where Id=" + scenarioId;
                        ob = cmd.ExecuteScalar();
                        if (ob != null)
                        {
                            langId = myFunc.getNumeric(ob.ToString());
                        }
                        if (langId < 1)
                        {
                            throw (new Exception(myFunc._(LanguageString.DidNotFindLanguageItemId)));
                        }
                    }
                    // A new scenario has id 0, so this lookup normally finds no row and the INSERT
                    // branch runs. UPDATE never changes LangId, so the translations stay linked to
                    // the row they were created for.
                    cmd.CommandText = "SELECT Id FROM Scenarios WHERE Id =" + scenarioId;
                    if (cmd.ExecuteScalar() != null)
                    {
                        // The UPDATE uses @Id but not @LangId, and the INSERT uses @LangId but not
                        // @Id. The parameters shared by both are added after this branch.
                        cmd.CommandText = " UPDATE Scenarios Set Name = @Name, IconResourcesId = @IconResourcesId, ViewOrder = @ViewOrder, Visibility=@Visibility where Id=@Id";
                        cmd.Parameters.AddWithValue("@Id", scenarioId);
                    }
                    else
                    {
                        cmd.CommandText = " INSERT INTO Scenarios (Name,IconResourcesId,ViewOrder,LangId, Visibility) VALUES (@Name,@IconResourcesId,@ViewOrder,@LangId, @Visibility)";
                        cmd.Parameters.AddWithValue("@LangId", langId);
                    }
                    // Visibility is the combo index, so the stored value follows the item order
                    // set in FormScenario_Load: 0 for Hide, 1 for Show.
                    cmd.Parameters.AddWithValue("@Visibility", cbScenarioVisibility.SelectedIndex);
                    cmd.Parameters.AddWithValue("@Name", txtScenarioName.Text);
                    cmd.Parameters.AddWithValue("@IconResourcesId", iconResourceId);
                    // ViewOrder is passed as the raw text of the box, with no numeric check here.
                    cmd.Parameters.AddWithValue("@ViewOrder", txtScenarioOrder.Text);
                    // This single statement either inserts the new row or updates the existing
                    // one, depending on the branch chosen above.
                    cmd.ExecuteNonQuery();
                    // The translations are written through the same command and transaction, so
                    // they commit or roll back together with the scenario row. This must stay
                    // before Commit.
                    languageTable.Save(cmd, langId,txtScenarioName.Text);
                    // Commit is reached only when both the scenario statement and the translation
                    // save finish without throwing.
                    tr.Commit();
                }
                catch (Exception ex)
                {
                    // The exception text is appended to the localized prefix. The validation
                    // message for a missing language id reaches the user through this path.
                    MessageBox.Show(myFunc._(LanguageString.ThereIsAMistakeWhileAddingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // tr is still null when Open or BeginTransaction failed, and then there is
                    // nothing to roll back.
                    if (tr != null)
                    {
                        try
                        {
                            // Rollback undoes both the scenario row and any translation rows
                            // already written through cmd.
                            tr.Rollback();
                        }
                        catch (SQLiteException rollbackEx)
                        {
                            MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + rollbackEx.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            // The transaction is disposed whether or not the rollback succeeds.
                            // The connection and command are disposed by their using blocks.
                            tr.Dispose();
                        }
                    }
                }
            }

            // This reset and the tree refresh also run after a failed or rolled-back save. They
            // reload the list from the database and return the selection to the placeholder.
            CleanItems();
            FillScenarioComboBox();
            cbScenarios.SelectedIndex = 0;
            // The tree is redrawn from whatever node is currently selected in tvProject, the same
            // node that supplied the header text in FormScenario_Load.
            myDefs.MainForm.TreeViewLocalDisplay(myDefs.MainForm.tvProject.SelectedNode);

        }
        /// <summary>
        /// Resets the editor to defaults for a new scenario: empty name, order 0, visible, first
        /// icon, and no translations.
        /// </summary>
        public void CleanItems()
        {
            txtScenarioName.Text = "";
            txtScenarioOrder.Text = "0";
            // Index 1 is Show, given the item order set in FormScenario_Load, so a new scenario
            // defaults to visible.
            cbScenarioVisibility.SelectedIndex = 1;
            languageTable.Clear();
            // This throws if the icon list is empty, which is why FormScenario_Load fills it
            // before the first reset.
            icbIconLoc.SelectedIndex = 0;

        }
        public void FillScenarioComboBox()
        {
            try
            {
                // There is no ORDER BY, so the list follows the order in which SQLite returns the
                // rows, with the placeholder inserted ahead of them.
                string strQuery = "select Id,Name from Scenarios ";
                DataTable dt = myDefs.dbResidence.dtfill(strQuery);
                // A placeholder row with Id 0 is put first. SaveScenario treats 0 as "create new",
                // and DeleteScenario treats it as "nothing selected".
                DataRow dr = dt.NewRow();
                // The columns are set by position, so they depend on the select listing Id first
                // and Name second.
                dr[0] = 0;
                dr[1] = myFunc._("Choose");
                dt.Rows.InsertAt(dr, 0);
                // ValueMember and DisplayMember are set before DataSource, so the binding uses the
                // Id and Name columns from the start.
                cbScenarios.ValueMember = "Id";
                cbScenarios.DisplayMember = "Name";
                cbScenarios.DataSource = dt;
                cbScenarios.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                // On failure the message is shown and the combo keeps whatever data source it had
                // before.
                MessageBox.Show(myFunc._(LanguageString.ErrrorWhileFillingScnearioErrorMessage) + e.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public void FillIconComboBox()
        {
            // The icon list is filled by cResourcecAssets. Its item values are the resource ids
            // that SaveScenario stores and that FillScenarioDetails looks up.
            cResourcecAssets.FillImgCmb(ref icbIconLoc, 16);
        }
        public void FillScenarioDetails()
        {
            // The fields are cleared before loading, so a failed lookup leaves the editor empty
            // rather than showing the previous scenario.
            int scenarioId = Convert.ToInt32(cbScenarios.SelectedValue);
            CleanItems();
            try
            {
                // With the placeholder selected, the Id is 0 and no row matches. Rows[0] then
                // throws and the catch shows the message, leaving the editor cleared.
                string strQuery = "select * from Scenarios where Id=" + scenarioId;
                DataTable dt = myDefs.dbResidence.dtfill(strQuery);
                DataRow dr = dt.Rows[0];
                txtScenarioOrder.Text = dr["ViewOrder"].ToString();
                txtScenarioName.Text = dr["Name"].ToString();
                // The stored Visibility is used directly as a combo index, so it must be 0 or 1.
                cbScenarioVisibility.SelectedIndex = Convert.ToInt32(dr["Visibility"].ToString());
                // The stored resource id is turned back into a list position by GetValueIndex,
                // because the combo selects by index.
                icbIconLoc.SelectedIndex = myFunc.GetValueIndex(icbIconLoc, myFunc.getNumeric(dr["IconResourcesId"].ToString()));
                // The LangId is passed as text. It is the key under which SaveScenario wrote the
                // translations.
                languageTable.Display(dr["LangId"].ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show(myFunc._(LanguageString.ThereIsAProblemFillingTheScenarioErrorMessage) + e.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            CleanItems();
            // Returning to the placeholder makes the next save insert a new row instead of
            // updating the scenario that was shown.
            cbScenarios.SelectedIndex = 0;
        }

        /// <summary>
        /// Fires when the user picks an entry, including the placeholder, and reloads the editor
        /// fields from the database.
        /// </summary>
        private void cbScenarios_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FillScenarioDetails();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteScenario();
        }
        private void DeleteScenario()
        {
            // SelectedValue is converted through its text, so the placeholder yields 0.
            int scenarioId = myFunc.getNumeric(cbScenarios.SelectedValue.ToString());
            if (scenarioId == 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouMustSelectBeforeDelete), LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Nothing is opened or written unless the user answers Yes.
                if (MessageBox.Show(myFunc._(LanguageString.DoYouWantToDeleteScenarioAllControlItemsWillBeRemoved), LanguageString.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
                    using (SQLiteCommand cmd = conn.CreateCommand())
                    {
                        SQLiteTransaction tr = null;
                        try
                        {
                            int langId= 0;
                            object ob = null;
                            conn.Open();
                            tr = conn.BeginTransaction();
                            cmd.Transaction = tr;
                            // The LangId is read inside the transaction. A missing row or a LangId
                            // below 1 aborts the delete before anything is removed.
                            cmd.CommandText = "SELECT LangId FROM Scenarios Where Id=" + scenarioId;
                            ob = cmd.ExecuteScalar();
                            if (ob != null)
                            {
                                langId = myFunc.getNumeric(ob.ToString());
                            }
                            if (langId < 1)
                            {
                                throw (new Exception(myFunc._(LanguageString.DidNotFindLanguageItemId)));
                            }
                            // Deletion order is translations, then the scenario's ScenarioDevices
                            // rows of type 1, then the scenario itself, all in one transaction.
                            languageTable.Delete(cmd, langId);
                            // Only ScenarioDevices rows of Type 1 under this scenario are removed.
                            // Rows with other Type values and the same ParentId stay.
                            cmd.CommandText = "DELETE FROM ScenarioDevices WHERE Type=1 AND ParentId=" + scenarioId;
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "DELETE FROM Scenarios WHERE Id=" + scenarioId;
                            cmd.ExecuteNonQuery();
                            // Commit runs only after all three deletes succeed.
                            tr.Commit();
                        }
                        catch (Exception nx)
                        {
                            MessageBox.Show(myFunc._(LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + nx.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            if (tr != null)
                            {
                                try
                                {
                                    tr.Rollback();
                                }
                                catch (SQLiteException rollbackEx)
                                {
                                    MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + rollbackEx.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                finally
                                {
                                    tr.Dispose();
                                }
                            }
                        }
                    }
                    // As in SaveScenario, the form and tree are refreshed whether or not the
                    // delete committed.
                    CleanItems();

                    FillScenarioComboBox();
                    cbScenarios.SelectedIndex = 0;
                    myDefs.MainForm.TreeViewLocalDisplay(myDefs.MainForm.tvProject.SelectedNode);
                }
            }
        }

        /// <summary>
        /// KeyPreview is set, so these keys reach the form even while a text box has focus. Enter
        /// saves, Delete asks to delete, and F5 starts a new scenario.
        /// </summary>
        private void FormScenario_KeyDown(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is on, Enter in a text box saves and Delete in a text box opens
            // the delete prompt, instead of editing the text. Other keys pass through unchanged.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // The click handlers do not read their arguments, so passing the key event on
                    // is harmless.
                    btnSave_Click(sender, e);
                    break;
                case Keys.Delete:
                    btnDelete_Click(sender, e);
                    break;
                case Keys.F5:
                    btnNew_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// The gradient and the fill use the form's ClientRectangle, not the panel's bounds.
        /// Drawing outside the panel is clipped by its Graphics.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle,
                Color.WhiteSmoke, Color.White,
                 LinearGradientMode.ForwardDiagonal))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is filled by InitializeComponent. The null check covers disposal before
            // it has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their layout. It also wires the Load, KeyDown, toolbar click and
        /// scenario selection handlers that the rest of the class relies on, and sets KeyPreview on
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fpnlScenarios = new nortalio.controls.itFormPanel();
            this.bndNavFunctions = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.tlSprtrFuncrions2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.tlSprtrFuncrions1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpbxScenarioGeneral = new System.Windows.Forms.GroupBox();
            this.icbIconLoc = new ImagedComboBox();
            this.txtScenarioOrder = new System.Windows.Forms.TextBox();
            this.lblScenarioOrder = new System.Windows.Forms.Label();
            this.txtScenarioName = new System.Windows.Forms.TextBox();
            this.lblScenarioName = new System.Windows.Forms.Label();
            this.lblScenarioVisibility = new System.Windows.Forms.Label();
            this.cbScenarioVisibility = new System.Windows.Forms.ComboBox();
            this.lblScenarios = new System.Windows.Forms.Label();
            this.cbScenarios = new System.Windows.Forms.ComboBox();
            this.languageTable = new LanguageTable();
            this.lblIcon = new System.Windows.Forms.Label();
            this.fpnlScenarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndNavFunctions)).BeginInit();
            this.bndNavFunctions.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.grpbxScenarioGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // fpnlScenarios
            // 
            this.fpnlScenarios.BackColor = System.Drawing.Color.FromArgb(244, 244, 247);
            this.fpnlScenarios.BorderBackColor = System.Drawing.Color.Silver;
            this.fpnlScenarios.BorderColor = System.Drawing.Color.Gainsboro;
            this.fpnlScenarios.CaptionColorEnd = System.Drawing.Color.WhiteSmoke;
            this.fpnlScenarios.CaptionColorSt = System.Drawing.Color.WhiteSmoke;
            this.fpnlScenarios.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.fpnlScenarios.CaptionTextColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.fpnlScenarios.Controls.Add(this.bndNavFunctions);
            this.fpnlScenarios.Controls.Add(this.pnlMain);
            this.fpnlScenarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpnlScenarios.Icon = null;
            this.fpnlScenarios.Location = new System.Drawing.Point(0, 0);
            this.fpnlScenarios.Name = "fpnlScenarios";
            this.fpnlScenarios.ShowCloseButton = false;
            this.fpnlScenarios.Size = new System.Drawing.Size(979, 720);
            this.fpnlScenarios.TabIndex = 0;
            this.fpnlScenarios.Tag = "SCENARIOS";
            this.fpnlScenarios.Text = "SCENARIOS";
            this.fpnlScenarios.ToolBarBackColor = System.Drawing.Color.FromArgb(150, 255, 255, 255);
            // 
            // bndNavFunctions
            // 
            this.bndNavFunctions.AddNewItem = null;
            this.bndNavFunctions.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bndNavFunctions.CountItem = null;
            this.bndNavFunctions.DeleteItem = null;
            this.bndNavFunctions.Dock = System.Windows.Forms.DockStyle.None;
            this.bndNavFunctions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bndNavFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.tlSprtrFuncrions2,
            this.btnSave,
            this.tlSprtrFuncrions1,
            this.btnDelete});
            this.bndNavFunctions.Location = new System.Drawing.Point(12, 33);
            this.bndNavFunctions.MoveFirstItem = null;
            this.bndNavFunctions.MoveLastItem = null;
            this.bndNavFunctions.MoveNextItem = null;
            this.bndNavFunctions.MovePreviousItem = null;
            this.bndNavFunctions.Name = "bndNavFunctions";
            this.bndNavFunctions.PositionItem = null;
            this.bndNavFunctions.Size = new System.Drawing.Size(277, 31);
            this.bndNavFunctions.TabIndex = 6;
            this.bndNavFunctions.Text = "bindingNavigator1";
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnNew.Image = global::PanelConfigurator.Properties.Resources._00000Add;
            this.btnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(83, 28);
            this.btnNew.Tag = "New [F5]";
            this.btnNew.Text = "New [F5]";
            this.btnNew.ToolTipText = "Add New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // tlSprtrFuncrions2
            // 
            this.tlSprtrFuncrions2.Name = "tlSprtrFuncrions2";
            this.tlSprtrFuncrions2.Size = new System.Drawing.Size(6, 31);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnSave.Image = global::PanelConfigurator.Properties.Resources._0000SAve;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.Tag = "Save [F2]";
            this.btnSave.Text = "Save [F2]";
            this.btnSave.ToolTipText = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tlSprtrFuncrions1
            // 
            this.tlSprtrFuncrions1.Name = "tlSprtrFuncrions1";
            this.tlSprtrFuncrions1.Size = new System.Drawing.Size(6, 31);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnDelete.Image = global::PanelConfigurator.Properties.Resources._00001delete;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(94, 28);
            this.btnDelete.Tag = "Delete [F8]";
            this.btnDelete.Text = "Delete [F8]";
            this.btnDelete.ToolTipText = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlMain.Controls.Add(this.grpbxScenarioGeneral);
            this.pnlMain.Controls.Add(this.lblScenarios);
            this.pnlMain.Controls.Add(this.cbScenarios);
            this.pnlMain.Controls.Add(this.languageTable);
            this.pnlMain.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.pnlMain.Location = new System.Drawing.Point(12, 61);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(955, 647);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // grpbxScenarioGeneral
            // 
            this.grpbxScenarioGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpbxScenarioGeneral.Controls.Add(this.lblIcon);
            this.grpbxScenarioGeneral.Controls.Add(this.icbIconLoc);
            this.grpbxScenarioGeneral.Controls.Add(this.txtScenarioOrder);
            this.grpbxScenarioGeneral.Controls.Add(this.lblScenarioOrder);
            this.grpbxScenarioGeneral.Controls.Add(this.txtScenarioName);
            this.grpbxScenarioGeneral.Controls.Add(this.lblScenarioName);
            this.grpbxScenarioGeneral.Controls.Add(this.lblScenarioVisibility);
            this.grpbxScenarioGeneral.Controls.Add(this.cbScenarioVisibility);
            this.grpbxScenarioGeneral.Location = new System.Drawing.Point(30, 67);
            this.grpbxScenarioGeneral.Name = "grpbxScenarioGeneral";
            this.grpbxScenarioGeneral.Size = new System.Drawing.Size(456, 202);
            this.grpbxScenarioGeneral.TabIndex = 10;
            this.grpbxScenarioGeneral.TabStop = false;
            this.grpbxScenarioGeneral.Tag = "General";
            this.grpbxScenarioGeneral.Text = "General";
            // 
            // icbIconLoc
            // 
            this.icbIconLoc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icbIconLoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icbIconLoc.Font = new System.Drawing.Font("Verdana", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.icbIconLoc.FormattingEnabled = true;
            this.icbIconLoc.Location = new System.Drawing.Point(346, 48);
            this.icbIconLoc.Name = "icbIconLoc";
            this.icbIconLoc.Size = new System.Drawing.Size(87, 67);
            this.icbIconLoc.TabIndex = 3;
            // 
            // txtScenarioOrder
            // 
            this.txtScenarioOrder.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtScenarioOrder.Location = new System.Drawing.Point(12, 152);
            this.txtScenarioOrder.Name = "txtScenarioOrder";
            this.txtScenarioOrder.Size = new System.Drawing.Size(325, 23);
            this.txtScenarioOrder.TabIndex = 2;
            // 
            // lblScenarioOrder
            // 
            this.lblScenarioOrder.AutoSize = true;
            this.lblScenarioOrder.Location = new System.Drawing.Point(9, 136);
            this.lblScenarioOrder.Name = "lblScenarioOrder";
            this.lblScenarioOrder.Size = new System.Drawing.Size(94, 13);
            this.lblScenarioOrder.TabIndex = 77;
            this.lblScenarioOrder.Tag = "Scenario Order";
            this.lblScenarioOrder.Text = "Scenario Order";
            // 
            // txtScenarioName
            // 
            this.txtScenarioName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtScenarioName.Location = new System.Drawing.Point(12, 46);
            this.txtScenarioName.Name = "txtScenarioName";
            this.txtScenarioName.Size = new System.Drawing.Size(325, 23);
            this.txtScenarioName.TabIndex = 0;
            // 
            // lblScenarioName
            // 
            this.lblScenarioName.AutoSize = true;
            this.lblScenarioName.Location = new System.Drawing.Point(9, 30);
            this.lblScenarioName.Name = "lblScenarioName";
            this.lblScenarioName.Size = new System.Drawing.Size(94, 13);
            this.lblScenarioName.TabIndex = 74;
            this.lblScenarioName.Tag = "Scenario Name";
            this.lblScenarioName.Text = "Scenario Name";
            // 
            // lblScenarioVisibility
            // 
            this.lblScenarioVisibility.AutoSize = true;
            this.lblScenarioVisibility.Location = new System.Drawing.Point(9, 80);
            this.lblScenarioVisibility.Name = "lblScenarioVisibility";
            this.lblScenarioVisibility.Size = new System.Drawing.Size(108, 13);
            this.lblScenarioVisibility.TabIndex = 5;
            this.lblScenarioVisibility.Tag = "Scenario Visibility";
            this.lblScenarioVisibility.Text = "Scenario Visibility";
            // 
            // cbScenarioVisibility
            // 
            this.cbScenarioVisibility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScenarioVisibility.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cbScenarioVisibility.ItemHeight = 17;
            this.cbScenarioVisibility.Location = new System.Drawing.Point(12, 96);
            this.cbScenarioVisibility.Name = "cbScenarioVisibility";
            this.cbScenarioVisibility.Size = new System.Drawing.Size(325, 24);
            this.cbScenarioVisibility.TabIndex = 1;
            // 
            // lblScenarios
            // 
            this.lblScenarios.AutoSize = true;
            this.lblScenarios.Location = new System.Drawing.Point(39, 17);
            this.lblScenarios.Name = "lblScenarios";
            this.lblScenarios.Size = new System.Drawing.Size(63, 13);
            this.lblScenarios.TabIndex = 9;
            this.lblScenarios.Tag = "Scenarios";
            this.lblScenarios.Text = "Scenarios";
            // 
            // cbScenarios
            // 
            this.cbScenarios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScenarios.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cbScenarios.ItemHeight = 17;
            this.cbScenarios.Location = new System.Drawing.Point(30, 33);
            this.cbScenarios.Name = "cbScenarios";
            this.cbScenarios.Size = new System.Drawing.Size(444, 24);
            this.cbScenarios.TabIndex = 0;
            this.cbScenarios.SelectionChangeCommitted += new System.EventHandler(this.cbScenarios_SelectionChangeCommitted);
            // Mono raises SelectionChangeCommitted only for a pick with the mouse; .NET raises it for the arrow keys too.
            // Only a change made in the focused box loads; the editor's own resets go to Choose (0).
            this.cbScenarios.SelectedIndexChanged += (s, e) => { if (this.cbScenarios.Focused && this.cbScenarios.SelectedIndex > 0) this.cbScenarios_SelectionChangeCommitted(s, e); };
            // 
            // languageTable
            // 
            this.languageTable.BackColor = System.Drawing.Color.Transparent;
            this.languageTable.Location = new System.Drawing.Point(507, 17);
            this.languageTable.Name = "languageTable";
            this.languageTable.Size = new System.Drawing.Size(407, 541);
            this.languageTable.TabIndex = 5;
            // 
            // lblIcon
            // 
            this.lblIcon.AutoSize = true;
            this.lblIcon.Location = new System.Drawing.Point(345, 32);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(32, 13);
            this.lblIcon.TabIndex = 186;
            this.lblIcon.Text = "Icon";
            // 
            // FormScenario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(979, 720);
            this.Controls.Add(this.fpnlScenarios);
            this.KeyPreview = true;
            this.Name = "FormScenario";
            this.Tag = "SCENARIOS";
            this.Text = "SCENARIOS";
            this.Load += new System.EventHandler(this.FormScenario_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormScenario_KeyDown);
            this.fpnlScenarios.ResumeLayout(false);
            this.fpnlScenarios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndNavFunctions)).EndInit();
            this.bndNavFunctions.ResumeLayout(false);
            this.bndNavFunctions.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.grpbxScenarioGeneral.ResumeLayout(false);
            this.grpbxScenarioGeneral.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
