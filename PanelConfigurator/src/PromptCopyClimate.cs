/*
 * Copies the climate devices of one location into every location ticked in a grid, showing a wait
 * panel while it runs. The Load handler only starts a timer, and the timer's first Tick switches
 * it off and does all the work, so the copy starts once the form is shown. For each ticked
 * destination it opens a transaction and deletes the destination's devices of ObjectType 4. It
 * then recreates each source climate with SecondType 1, its child devices and their children,
 * giving each copy a new language item and a fixed set of attributes through attributeSave. The
 * form closes itself once every row has been walked.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Services;

namespace PanelConfigurator
{
    public class PromptCopyClimate : System.Windows.Forms.Form
    {
        /// <summary>
        /// Grid of destination locations; each row must have an "Id" cell, and every column from
        /// index 2 onward is read as a tick box in timer1_Tick.
        /// </summary>
        DataGridView _dgvProjectMap;
        /// <summary>
        /// Location whose climates are the copy source; it is only read, never changed.
        /// </summary>
        int _mainSelectedLocationID;
        private nortalio.controls.itFormPanel itFormPanel1;
        public System.Windows.Forms.Label lblProgressMain;
        private System.Windows.Forms.Timer timer1;
        private LanguageTable languageTable;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the grid and source location before InitializeComponent runs; nothing is read
        /// from them until the timer ticks.
        /// </summary>
        public PromptCopyClimate(DataGridView dgvProjectMap,int mainSelectedLocationID )
        {
            _dgvProjectMap = dgvProjectMap;
            _mainSelectedLocationID         = mainSelectedLocationID;
            InitializeComponent();
        }
        private void PrompDownloadFiles_Load(object sender, EventArgs e)
        {
            // Replaces the fixed captions set in InitializeComponent with the language strings.
            itFormPanel1.Text = Langs.LanguageString.ProcessPleaseWaiting;
            lblProgressMain.Text = Langs.LanguageString.ProcessContinuePleaseWait;
            // The copy runs on the timer's first tick rather than here, after the form has had a
            // chance to show its wait message.
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // One connection serves all destinations; it is opened and closed again for each
                // ticked cell.
                System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
                System.Data.SQLite.SQLiteTransaction tr = null;
                System.Data.SQLite.SQLiteCommand cmd = null;
                // Turning the timer off before any work makes this handler run the copy only once.
                timer1.Enabled = false;
                DataGridViewRow row;
                foreach (DataGridViewRow r in _dgvProjectMap.Rows)
                {
                    row = _dgvProjectMap.Rows[r.Index];
                    // Every column from index 2 is cast to a check box cell; a cell of another
                    // type throws, and the outer catch then just closes the form. Each ticked cell
                    // in a row repeats the whole delete-and-copy for that row's Id, so two ticked
                    // cells in one row copy to the same destination twice.
                    for (int i = 2; i < _dgvProjectMap.Columns.Count; i++)
                    {
                        DataGridViewCheckBoxCell ch = (DataGridViewCheckBoxCell)row.Cells[i];
                        // An untouched check box cell has a null Value, which counts as not
                        // ticked.
                        if (ch.Value != null && (bool)ch.Value == true)
                        {
                            var destinationProject = Convert.ToInt32(row.Cells["Id"].Value.ToString());

                            try
                            {
                                // The deletes and inserts below share this transaction, which is
                                // committed only if the whole copy for this destination reaches
                                // the end.
                                conn.Open();
                                tr = conn.BeginTransaction();
                                cmd = conn.CreateCommand();

                                #region Delete Before Climate

                                // Clears every ObjectType 4 device at the destination first,
                                // whatever its SecondType, so repeating the copy does not leave
                                // duplicates.
                                string str = "SELECT * FROM Devices WHERE LocationId=" + destinationProject + " and ObjectType=4";
                                System.Data.DataTable dtbl = myDefs.dbResidence.dtfill(str);

                                foreach (System.Data.DataRow dr in dtbl.Rows)
                                {
                                    int deviceId = Convert.ToInt32(dr["Id"].ToString());
                                    myDefs.dbResidence.DeviceDelete(cmd, deviceId);
                                }

                                #endregion
                                #region Copy Climate

                                // Only ObjectType 4 devices with SecondType 1 are copied as
                                // climates; their children are found through ParentId below.
                                str = "SELECT * FROM Devices WHERE LocationId=" + _mainSelectedLocationID + " and ObjectType=4 and SecondType=" + 1;
                                int sourceClimateId = 0;
                                System.Data.DataTable dt = myDefs.dbResidence.dtfill(str);
                                foreach (System.Data.DataRow dr in dt.Rows)
                                {
                                    sourceClimateId = Convert.ToInt32(dr["Id"].ToString());
                                    cDevice mainClimate = new cDevice();
                                    cDevice mainClimateCopy = new cDevice();

                                    mainClimate.load(myDefs.dbResidence, sourceClimateId);
                                    languageTable.Display(mainClimate.langId.ToString());
                                    // After this assignment both variables refer to the same
                                    // cDevice object, so the id, langId and location changes below
                                    // also alter mainClimate.
                                    mainClimateCopy = mainClimate;
                                    int iNextValue = 0;
                                    object oResult;

                                    // The new language item id is one more than the current
                                    // largest: if MAX(ItemId) is 41 the copy gets 42. The query is
                                    // repeated before every save because each Save adds a new
                                    // item. If the scalar is null, iNextValue keeps its previous
                                    // value (0 for a climate, which then throws).
                                    cmd.CommandText = "SELECT MAX(ItemId) FROM Languages";
                                    oResult = cmd.ExecuteScalar();
                                    if (oResult != null)
                                    {
                                        iNextValue = myFunc.getNumeric(oResult.ToString()) + 1;
                                    }
                                    if (iNextValue < 1)
                                    {
                                        throw new Exception(myFunc._(Langs.LanguageString.DidNotFindLanguageItemId));
                                    }
                                    mainClimateCopy.langId = iNextValue;
                                    mainClimateCopy.locationId = destinationProject;
                                    // languageTable.Display was called with the source's language
                                    // id; Save then writes the copy's name under the new id
                                    // through the same command.
                                    languageTable.Save(cmd, iNextValue, mainClimateCopy.name);
                                    // Setting id to 0 makes saveCopyClimate insert a new row; the
                                    // id it returns becomes the parent of the copied children.
                                    mainClimateCopy.id = 0;
                                    var newClimateId = mainClimateCopy.saveCopyClimate(cmd);

                                    // Passes the same object twice (see the alias above);
                                    // attributes are read from the loaded source and written under
                                    // newClimateId.
                                    attributeSave(mainClimate, mainClimateCopy, newClimateId, cmd);

                                    #region Rooms of the climate

                                    // Children are looked up with sourceClimateId, taken before
                                    // the shared object's id was set to 0, and copied in
                                    // ViewOrder.
                                    str = "select Id, Name, PropertyType from Devices WHERE  ParentId=" + sourceClimateId + " ORDER by ViewOrder";
                                    System.Data.DataTable dt2 = myDefs.dbResidence.dtfill(str);
                                    foreach (System.Data.DataRow dr2 in dt2.Rows)
                                    {
                                        int deviceId = Convert.ToInt32(dr2["Id"].ToString());
                                        cDevice roomDevice = new cDevice();
                                        cDevice roomDeviceCopy = new cDevice();
                                        roomDevice.load(myDefs.dbResidence, deviceId);
                                        languageTable.Display(roomDevice.langId.ToString());
                                        roomDeviceCopy = roomDevice;

                                        cmd.CommandText = "SELECT MAX(ItemId) FROM Languages";
                                        oResult = cmd.ExecuteScalar();
                                        if (oResult != null)
                                        {
                                            iNextValue = myFunc.getNumeric(oResult.ToString()) + 1;
                                        }
                                        if (iNextValue < 1)
                                        {
                                            throw new Exception(myFunc._(Langs.LanguageString.DidNotFindLanguageItemId));
                                        }
                                        roomDeviceCopy.langId = iNextValue;
                                        roomDeviceCopy.locationId = destinationProject;
                                        // Re-parents the copied child under the new climate
                                        // instead of the source one.
                                        roomDeviceCopy.parentId = newClimateId;
                                        languageTable.Save(cmd, iNextValue, roomDeviceCopy.name);
                                        roomDeviceCopy.id = 0;
                                        var newRoomId = roomDeviceCopy.saveCopyClimate(cmd);

                                        attributeSave(roomDevice, roomDeviceCopy, newRoomId, cmd);

                                        #region Devices below each room

                                        // Uses deviceId, saved before roomDeviceCopy.id was
                                        // zeroed, because roomDevice.id is now 0 through the
                                        // alias. Only this one further level is copied; deeper
                                        // descendants are not.
                                        str = "select Id, Name, PropertyType from Devices WHERE  ParentId=" + deviceId + " ORDER by ViewOrder";
                                        System.Data.DataTable dt3 = myDefs.dbResidence.dtfill(str);
                                        foreach (System.Data.DataRow dr3 in dt3.Rows)
                                        {
                                            int deviceId2 = Convert.ToInt32(dr3["Id"].ToString());
                                            cDevice roomDevice2 = new cDevice();
                                            cDevice roomDevice2Copy = new cDevice();
                                            roomDevice2.load(myDefs.dbResidence, deviceId2);
                                            languageTable.Display(roomDevice2.langId.ToString());
                                            roomDevice2Copy = roomDevice2;

                                            cmd.CommandText = "SELECT MAX(ItemId) FROM Languages";
                                            oResult = cmd.ExecuteScalar();
                                            if (oResult != null)
                                            {
                                                iNextValue = myFunc.getNumeric(oResult.ToString()) + 1;
                                            }
                                            if (iNextValue < 1)
                                            {
                                                throw new Exception(myFunc._(Langs.LanguageString.DidNotFindLanguageItemId));
                                            }
                                            roomDevice2Copy.langId = iNextValue;
                                            roomDevice2Copy.locationId = destinationProject;
                                            roomDevice2Copy.parentId = newRoomId;
                                            languageTable.Save(cmd, iNextValue, roomDevice2Copy.name);
                                            roomDevice2Copy.id = 0;
                                            // Grandchildren keep the copied child as parent, so
                                            // the new tree mirrors the source down two levels.
                                            var sd = roomDevice2Copy.saveCopyClimate(cmd);
                                            attributeSave(roomDevice2, roomDevice2Copy, sd, cmd);
                                        }
                                        #endregion
                                    }
                                    #endregion
                                }

                                #endregion
                                // Commits everything for this destination at once; an exception
                                // anywhere before it jumps to the catch below instead.
                                tr.Commit();
                                conn.Close();
                            }
                            catch (Exception exp)
                            {
                                // On failure the error text is shown and the loop goes on to the
                                // next ticked cell, so other destinations are still processed.
                                conn.Close();
                                MessageBox.Show(exp.Message);
                            }
                        }
                    }
                }

                // Reached after every row and column has been visited, whether or not individual
                // copies failed.
                this.Close();
            }
            catch (Exception)
            {
                // Any error outside the per-destination block closes the form without showing a
                // message.
                this.Close();
            }
        }

        /// <summary>
        /// Copies fifteen named attributes from the source device onto the new device id, each
        /// saved with isAddress 0 through the copy's attribute collection and the caller's command,
        /// so they fall inside the same transaction.
        /// </summary>
        void attributeSave(cDevice mainClimate, cDevice mainClimateCopy, int newDeviceId , System.Data.SQLite.SQLiteCommand cmd)
        {
            // An attribute whose key comes back empty is skipped, so only attributes present on
            // the source are written.
            if (mainClimate.Attributes["MinValue"].key.ToString() != "")
                mainClimateCopy.Attributes.save(cmd, new cDeviceAttribute() { deviceId = newDeviceId, key = "MinValue", value = mainClimate.Attributes["MinValue"].value.ToString(), isAddress = 0 });
            if (mainClimate.Attributes["MaxValue"].key.ToString() != "")
                mainClimateCopy.Attributes.save(cmd, new cDeviceAttribute() { deviceId = newDeviceId, key = "MaxValue", value = mainClimate.Attributes["MaxValue"].value.ToString(), isAddress = 0 });
            if (mainClimate.Attributes["ACCustomButtonCount"].key.ToString() != "")
                mainClimateCopy.Attributes.save(cmd, new cDeviceAttribute() { deviceId = newDeviceId, key = "ACCustomButtonCount", value = mainClimate.Attributes["ACCustomButtonCount"].value.ToString(), isAddress = 0 });
            if (mainClimate.Attributes["ACSPTSendAction"].key.ToString() != "")
                mainClimateCopy.Attributes.save(cmd, new cDeviceAttribute() { deviceId = newDeviceId, key = "ACSPTSendAction", value = mainClimate.Attributes["ACSPTSendAction"].value.ToString(), isAddress = 0 });
            if (mainClimate.Attributes["ActiveValue1"].key.ToString() != "")
                mainClimateCopy.Attributes.save(cmd, new cDeviceAttribute() { deviceId = newDeviceId, key = "ActiveValue1", value = mainClimate.Attributes["ActiveValue1"].value.ToString(), isAddress = 0 });
            if (mainClimate.Attributes["PassiveValue1"].key.ToString() != "")
                mainClimateCopy.Attributes.save(cmd, new cDeviceAttribute() { deviceId = newDeviceId, key = "PassiveValue1", value = mainClimate.Attributes["PassiveValue1"].value.ToString(), isAddress = 0 });
            if (mainClimate.Attributes["ItemType"].key.ToString() != "")
                mainClimateCopy.Attributes.save(cmd, new cDeviceAttribute() { deviceId = newDeviceId, key = "ItemType", value = mainClimate.Attributes["ItemType"].value.ToString(), isAddress = 0 });
            if (mainClimate.Attributes["ReadAddress1"].key.ToString() != "")
                mainClimateCopy.Attributes.save(cmd, new cDeviceAttribute() { deviceId = newDeviceId, key = "ReadAddress1", value = mainClimate.Attributes["ReadAddress1"].value.ToString(), isAddress = 0 });
            if (mainClimate.Attributes["SendValueStep"].key.ToString() != "")
                mainClimateCopy.Attributes.save(cmd, new cDeviceAttribute() { deviceId = newDeviceId, key = "SendValueStep", value = mainClimate.Attributes["SendValueStep"].value.ToString(), isAddress = 0 });
            if (mainClimate.Attributes["SetValue1"].key.ToString() != "")
                mainClimateCopy.Attributes.save(cmd, new cDeviceAttribute() { deviceId = newDeviceId, key = "SetValue1", value = mainClimate.Attributes["SetValue1"].value.ToString(), isAddress = 0 });
            if (mainClimate.Attributes["ValueType"].key.ToString() != "")
                mainClimateCopy.Attributes.save(cmd, new cDeviceAttribute() { deviceId = newDeviceId, key = "ValueType", value = mainClimate.Attributes["ValueType"].value.ToString(), isAddress = 0 });
            if (mainClimate.Attributes["VirtualCompareValue"].key.ToString() != "")
                mainClimateCopy.Attributes.save(cmd, new cDeviceAttribute() { deviceId = newDeviceId, key = "VirtualCompareValue", value = mainClimate.Attributes["VirtualCompareValue"].value.ToString(), isAddress = 0 });
            if (mainClimate.Attributes["VirtualParentDevice"].key.ToString() != "")
                mainClimateCopy.Attributes.save(cmd, new cDeviceAttribute() { deviceId = newDeviceId, key = "VirtualParentDevice", value = mainClimate.Attributes["VirtualParentDevice"].value.ToString(), isAddress = 0 });
            if (mainClimate.Attributes["SetAddress1"].key.ToString() != "")
                mainClimateCopy.Attributes.save(cmd, new cDeviceAttribute() { deviceId = newDeviceId, key = "SetAddress1", value = mainClimate.Attributes["SetAddress1"].value.ToString(), isAddress = 0 });
            if (mainClimate.Attributes["ReadValue1"].key.ToString() != "")
                mainClimateCopy.Attributes.save(cmd, new cDeviceAttribute() { deviceId = newDeviceId, key = "ReadValue1", value = mainClimate.Attributes["ReadValue1"].value.ToString(), isAddress = 0 });
        }

        private void itFormPanel1_CloseButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the components container, which owns timer1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the borderless wait form: a panel filling the form holds a large progress label
        /// and a hidden languageTable used only for its Display and Save calls, and the timer is
        /// wired to timer1_Tick but left disabled until Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.itFormPanel1 = new nortalio.controls.itFormPanel();
            this.languageTable = new LanguageTable();
            this.lblProgressMain = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.itFormPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // itFormPanel1
            // 
            this.itFormPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.itFormPanel1.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(238)))), ((int)(((byte)(244)))));
            this.itFormPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(110)))), ((int)(((byte)(117)))));
            this.itFormPanel1.CaptionColorEnd = System.Drawing.Color.WhiteSmoke;
            this.itFormPanel1.CaptionColorSt = System.Drawing.Color.WhiteSmoke;
            this.itFormPanel1.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.itFormPanel1.CaptionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.itFormPanel1.Controls.Add(this.languageTable);
            this.itFormPanel1.Controls.Add(this.lblProgressMain);
            this.itFormPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itFormPanel1.Icon = null;
            this.itFormPanel1.Location = new System.Drawing.Point(0, 0);
            this.itFormPanel1.Name = "itFormPanel1";
            this.itFormPanel1.ShowCloseButton = false;
            this.itFormPanel1.Size = new System.Drawing.Size(526, 167);
            this.itFormPanel1.TabIndex = 0;
            this.itFormPanel1.Text = "Processing ... Please Waiting.";
            this.itFormPanel1.ToolBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.itFormPanel1.CloseButtonClick += new System.EventHandler(this.itFormPanel1_CloseButtonClick);
            // 
            // languageTable
            // 
            this.languageTable.BackColor = System.Drawing.Color.Transparent;
            this.languageTable.Location = new System.Drawing.Point(370, 44);
            this.languageTable.Name = "languageTable";
            this.languageTable.Size = new System.Drawing.Size(449, 483);
            this.languageTable.TabIndex = 15;
            this.languageTable.Visible = false;
            // 
            // lblProgressMain
            // 
            this.lblProgressMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblProgressMain.Location = new System.Drawing.Point(35, 44);
            this.lblProgressMain.Name = "lblProgressMain";
            this.lblProgressMain.Size = new System.Drawing.Size(431, 82);
            this.lblProgressMain.TabIndex = 14;
            this.lblProgressMain.Text = "Process Continue.. Please Wait..";
            this.lblProgressMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PromptCopyClimate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 167);
            this.Controls.Add(this.itFormPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PromptCopyClimate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmScenarioDevNew";
            this.Load += new System.EventHandler(this.PrompDownloadFiles_Load);
            this.itFormPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
