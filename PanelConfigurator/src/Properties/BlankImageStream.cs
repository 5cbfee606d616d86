using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace PanelConfigurator.Properties
{
    /// <summary>
    /// Stands, in a form's .resources, for an image strip (ImageListStreamer) whose images are not
    /// in the repo: it is read back as a strip of Count blank 16x16 images, so that the designer
    /// code naming them (ImageList.Images.SetKeyName) finds them. FormUpload.resources holds two.
    /// </summary>
    [Serializable]
    public class BlankImageStream : ISerializable, IObjectReference
    {
        private readonly int count;

        public BlankImageStream(int count)
        {
            this.count = count;
        }

        protected BlankImageStream(SerializationInfo info, StreamingContext context)
        {
            count = info.GetInt32("Count");
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Count", count);
        }

        /// <summary>
        /// An ImageListStreamer is read from its "Data": "MSFt", then run-length pairs (count, byte)
        /// of an image list header and a bitmap holding the images four to a row.
        /// </summary>
        public object GetRealObject(StreamingContext context)
        {
            var bitmap = new MemoryStream();
            new Bitmap(64, 16 * ((count + 3) / 4), PixelFormat.Format24bppRgb).Save(bitmap, ImageFormat.Bmp);
            var list = new MemoryStream();
            var w = new BinaryWriter(list);
            // "IL", version, count, maximum, growth, width, height, no background, 24-bit colour, no overlays
            foreach (ushort value in new ushort[] { 0x4C49, 0x101, (ushort)count, (ushort)count, 4, 16, 16, 0xFFFF, 0xFFFF, 0x18, 0xFFFF, 0xFFFF, 0xFFFF, 0xFFFF })
                w.Write(value);
            w.Write(bitmap.ToArray());
            var data = new MemoryStream();
            data.Write(new byte[] { 77, 83, 70, 116 }, 0, 4);
            foreach (byte b in list.ToArray())
            {
                data.WriteByte(1);
                data.WriteByte(b);
            }
            var info = new SerializationInfo(typeof(ImageListStreamer), new FormatterConverter());
            info.AddValue("Data", data.ToArray());
            return Activator.CreateInstance(typeof(ImageListStreamer), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { info, context }, null);
        }
    }
}
