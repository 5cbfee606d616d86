using System.Windows.Forms;

namespace ITMessageBox
{
    /// <summary>
    /// Error message ("hata"), captioned with the company name.
    /// </summary>
    public static class MsgHata
    {
        public static DialogResult Goster(string text)
        {
            return MessageBox.Show(text, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Information message ("bilgi").
    /// </summary>
    public static class MsgBilgi
    {
        public static DialogResult Goster(string text)
        {
            return MessageBox.Show(text, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Question ("soru"); the caller reads the answer.
    /// </summary>
    public static class MsgSoru
    {
        /// <summary>
        /// EvetHayir asks yes/no, Siliyormusunuz asks yes/no before a delete, EVETVEYA adds Cancel.
        /// </summary>
        public enum SoruID { EvetHayir, Siliyormusunuz, EVETVEYA }

        public static DialogResult Goster(string text, SoruID id = SoruID.EvetHayir)
        {
            switch (id)
            {
                case SoruID.Siliyormusunuz:
                    return MessageBox.Show(text, myDefs.MessageBoxCompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                case SoruID.EVETVEYA:
                    return MessageBox.Show(text, myDefs.MessageBoxCompanyName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                default:
                    return MessageBox.Show(text, myDefs.MessageBoxCompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }
    }
}
