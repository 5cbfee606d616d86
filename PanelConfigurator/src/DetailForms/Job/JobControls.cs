/*
 * Editors for panel jobs, each a UserControl that stacks labelled inputs with Row and converts
 * between those inputs and a compact JSON string. SerializeJob reads the inputs, throws through
 * Required when a needed text is blank, and returns the JSON; DeserializeJob parses a saved string
 * back into the same inputs, so both methods of an editor must use the same keys. JobType tells
 * the caller which job an editor builds, and GetName gives a display name, null unless the editor
 * overrides it. Each editor adds its rows in its constructor, so the order of the Row calls fixes
 * their order on screen, top to bottom.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PanelConfigurator.Code.Model;
using PanelConfigurator.Enums;
using PanelConfigurator.Langs;
using PanelConfigurator.Objects;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PanelConfigurator.DetailForms.Job
{
    /// <summary>
    /// Common layout of the job editors that frmJobAction shows for job types 10 and above:
    /// labelled rows, one under the other. SerializeJob throws when the input can't be saved, and
    /// frmJobAction shows the message.
    /// </summary>
    public abstract class JobControl : UserControl, IJobProvider
    {
        /// <summary>
        /// Number of rows added so far; Row places the next one 30 px under the last and then
        /// increments it.
        /// </summary>
        int rows;

        public abstract JobType JobType { get; }
        public virtual string GetName() { return null; }
        public abstract string SerializeJob();
        public abstract void DeserializeJob(string jsonstr);

        /// <summary>
        /// The label goes at x 20 and the control at x 180, 360 px wide. For example, the third row
        /// (rows is 2) sits at y 60 + 2 * 30 = 120, and its label 3 px lower to line up with the
        /// control's text. The control is returned so the constructor can keep it in a field.
        /// </summary>
        protected T Row<T>(string label, T c) where T : Control
        {
            int y = 60 + rows++ * 30;
            Controls.Add(new Label { Text = label, Location = new Point(20, y + 3), AutoSize = true });
            c.Location = new Point(180, y);
            c.Width = 360;
            Controls.Add(c);
            return c;
        }

        /// <summary>
        /// Range 0 to 100; a saved value outside it makes the Value assignment in DeserializeJob
        /// throw.
        /// </summary>
        protected static NumericUpDown Percent()
        {
            return new NumericUpDown { Minimum = 0, Maximum = 100 };
        }

        /// <summary>
        /// The items are the boxed values of E, so SelectedItem casts straight back to E or to int.
        /// Selecting index 0 means SelectedItem is set from the start, which requires E to have at
        /// least one value.
        /// </summary>
        protected static ComboBox EnumList<E>() where E : Enum
        {
            var cmb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cmb.Items.AddRange(Enum.GetValues(typeof(E)).Cast<object>().ToArray());
            cmb.SelectedIndex = 0;
            return cmb;
        }

        /// <summary>
        /// Text of only spaces counts as empty and throws with LanguageString.FillTheTextAreas for
        /// the caller to show; otherwise the text is returned as typed, untrimmed.
        /// </summary>
        protected static string Required(TextBox t)
        {
            if (t.Text.Trim().Length == 0) throw new Exception(LanguageString.FillTheTextAreas);
            return t.Text;
        }
    }

    /// <summary>
    /// Sends an e-mail: {"to", "subject", "body"}.
    /// </summary>
    public class JobEmail : JobControl
    {
        readonly TextBox txtTo, txtSubject, txtBody;
        public JobEmail()
        {
            txtTo = Row("To", new TextBox());
            txtSubject = Row("Subject", new TextBox());
            txtBody = Row("Message", new TextBox { Multiline = true, Height = 80 });
        }
        public override JobType JobType => JobType.EMAIL;
        /// <summary>
        /// The name takes the recipient text as it stands, even when it is empty.
        /// </summary>
        public override string GetName() { return "EMAIL-" + txtTo.Text; }
        public override string SerializeJob()
        {
            // Only the recipient is required; the subject and body may be saved as empty strings.
            return new JObject { ["to"] = Required(txtTo), ["subject"] = txtSubject.Text, ["body"] = txtBody.Text }.ToString(Formatting.None);
        }
        public override void DeserializeJob(string jsonstr)
        {
            // A key missing from the JSON reads as null, which leaves its box empty.
            var j = JObject.Parse(jsonstr);
            txtTo.Text = (string)j["to"];
            txtSubject.Text = (string)j["subject"];
            txtBody.Text = (string)j["body"];
        }
    }

    /// <summary>
    /// Sets the screen brightness: {"percent"}.
    /// </summary>
    public class JobBrightness : JobControl
    {
        readonly NumericUpDown nudPercent;
        public JobBrightness() { nudPercent = Row("Brightness %", Percent()); }
        public override JobType JobType => JobType.BRIGHTNESSPERCENT;
        /// <summary>
        /// Saved as a whole number, for example {"percent":75}.
        /// </summary>
        public override string SerializeJob() { return new JObject { ["percent"] = (int)nudPercent.Value }.ToString(Formatting.None); }
        /// <summary>
        /// If the percent key is missing, the int cast throws; if the value is above 100, the
        /// assignment throws.
        /// </summary>
        public override void DeserializeJob(string jsonstr) { nudPercent.Value = (int)JObject.Parse(jsonstr)["percent"]; }
    }

    /// <summary>
    /// Sets the audio volume: {"percent"}.
    /// </summary>
    public class JobAudioPercent : JobControl
    {
        readonly NumericUpDown nudPercent;
        public JobAudioPercent() { nudPercent = Row("Volume %", Percent()); }
        public override JobType JobType => JobType.AUDIOPERCENT;
        /// <summary>
        /// Same format as JobBrightness: {"percent":n}, with n from 0 to 100.
        /// </summary>
        public override string SerializeJob() { return new JObject { ["percent"] = (int)nudPercent.Value }.ToString(Formatting.None); }
        public override void DeserializeJob(string jsonstr) { nudPercent.Value = (int)JObject.Parse(jsonstr)["percent"]; }
    }

    /// <summary>
    /// Shows a notification on the panel: {"type" (NotificationType), "title", "message"}.
    /// </summary>
    public class JobNotification : JobControl
    {
        readonly ComboBox cmbType;
        readonly TextBox txtTitle, txtMessage;
        public JobNotification()
        {
            // The list holds NotificationType values, so SelectedItem casts to int when saving.
            cmbType = Row("Type", EnumList<NotificationType>());
            txtTitle = Row("Title", new TextBox());
            txtMessage = Row("Message", new TextBox { Multiline = true, Height = 80 });
        }
        public override JobType JobType => JobType.NOTIFICATION;
        public override string GetName() { return "NOTIFICATION-" + txtTitle.Text; }
        public override string SerializeJob()
        {
            // The enum is stored as its number, and here the message is the required field, not
            // the title.
            return new JObject { ["type"] = (int)cmbType.SelectedItem, ["title"] = txtTitle.Text, ["message"] = Required(txtMessage) }.ToString(Formatting.None);
        }
        public override void DeserializeJob(string jsonstr)
        {
            var j = JObject.Parse(jsonstr);
            // The number must be cast back to NotificationType, because a boxed int never equals
            // the boxed enum items in the list.
            cmbType.SelectedItem = (NotificationType)(int)j["type"];
            txtTitle.Text = (string)j["title"];
            txtMessage.Text = (string)j["message"];
        }
    }

    /// <summary>
    /// Locks or unlocks the panel screen: {"lock"}.
    /// </summary>
    public class JobLock : JobControl
    {
        readonly CheckBox chkLock;
        /// <summary>
        /// The row label is empty because the check box carries its own caption; a new job starts
        /// as a lock.
        /// </summary>
        public JobLock() { chkLock = Row("", new CheckBox { Text = "Lock Screen", Checked = true }); }
        public override JobType JobType => JobType.LOCK_SCREEN;
        /// <summary>
        /// Saved as a JSON boolean: true locks the screen, false unlocks it.
        /// </summary>
        public override string SerializeJob() { return new JObject { ["lock"] = chkLock.Checked }.ToString(Formatting.None); }
        public override void DeserializeJob(string jsonstr) { chkLock.Checked = (bool)JObject.Parse(jsonstr)["lock"]; }
    }

    /// <summary>
    /// A DSC alarm panel action, stored as DscJob.
    /// </summary>
    public class JobDSC : JobControl
    {
        readonly TextBox txtActionType, txtActionId, txtPassword;
        public JobDSC()
        {
            txtActionType = Row("Action Type", new TextBox());
            txtActionId = Row("Partition / Zone", new TextBox());
            txtPassword = Row("Partition Password", new TextBox { UseSystemPasswordChar = true });
        }
        public override JobType JobType => JobType.DSC;
        public override string SerializeJob()
        {
            // The action type and the partition or zone are required; the password is optional and
            // is stored as typed.
            return JsonConvert.SerializeObject(new DscJob { dsc_action_type = Required(txtActionType), dsc_action_id = Required(txtActionId), dsc_partition_password = txtPassword.Text });
        }
        public override void DeserializeJob(string jsonstr)
        {
            // Each DscJob field goes back into the box SerializeJob read it from.
            var j = JsonConvert.DeserializeObject<DscJob>(jsonstr);
            txtActionType.Text = j.dsc_action_type;
            txtActionId.Text = j.dsc_action_id;
            txtPassword.Text = j.dsc_partition_password;
        }
    }

    /// <summary>
    /// Leaves a voice mail on the panel: {"type" (VoiceMailType), "priority" (VoiceMailPriorityType)}.
    /// </summary>
    public class JobVoiceMail : JobControl
    {
        readonly ComboBox cmbType, cmbPriority;
        public JobVoiceMail()
        {
            cmbType = Row("Voice Mail", EnumList<VoiceMailType>());
            cmbPriority = Row("Priority", EnumList<VoiceMailPriorityType>());
        }
        public override JobType JobType => JobType.VOICE_MAIL;
        /// <summary>
        /// Uses the member name of the selected VoiceMailType, not its number.
        /// </summary>
        public override string GetName() { return "VOICE_MAIL-" + cmbType.SelectedItem; }
        public override string SerializeJob()
        {
            // Both enums are stored as their numbers.
            return new JObject { ["type"] = (int)cmbType.SelectedItem, ["priority"] = (int)cmbPriority.SelectedItem }.ToString(Formatting.None);
        }
        public override void DeserializeJob(string jsonstr)
        {
            var j = JObject.Parse(jsonstr);
            // Both numbers are cast back to their enums so that SelectedItem matches the boxed
            // items in each list.
            cmbType.SelectedItem = (VoiceMailType)(int)j["type"];
            cmbPriority.SelectedItem = (VoiceMailPriorityType)(int)j["priority"];
        }
    }

    /// <summary>
    /// Runs a shell line on the panel, stored as cJobCommandLine. An empty delay takes the default.
    /// </summary>
    public class JobCommandLine : JobControl
    {
        readonly TextBox txtCommand, txtDelay;
        public JobCommandLine()
        {
            txtCommand = Row("Command", new TextBox());
            txtDelay = Row("Delay", new TextBox());
        }
        public override JobType JobType => JobType.COMMAND_LINE;
        public override string GetName() { return "COMMAND_LINE"; }
        public override string SerializeJob()
        {
            // Only an exactly empty delay takes myDefs.jobDefaultJobDelay, so every saved job
            // carries a delay value.
            var j = new cJobCommandLine { commandLine = Required(txtCommand), jobDelay = txtDelay.Text != "" ? txtDelay.Text : myDefs.jobDefaultJobDelay };
            return JsonConvert.SerializeObject(j);
        }
        public override void DeserializeJob(string jsonstr)
        {
            var j = JsonConvert.DeserializeObject<cJobCommandLine>(jsonstr);
            txtCommand.Text = j.commandLine;
            // The stored delay is shown, so a job saved with the default shows that value instead
            // of an empty box.
            txtDelay.Text = j.jobDelay;
        }
    }
}
