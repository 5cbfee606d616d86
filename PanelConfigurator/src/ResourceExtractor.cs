/*
 * Reads resources embedded in the running assembly, either as text or as raw bytes. It also places
 * a block of text near the top of a script source while keeping any shebang line first. Resource
 * names are given without the "PanelConfigurator." prefix, which is added here.
 */
using System;
using System.IO;
using System.Reflection;

namespace PanelConfigurator
{
    static public class ResourceExtractor
    {
        /// <summary>
        /// For example, "a.txt" is looked up as "PanelConfigurator.a.txt".
        /// </summary>
        static public string GetEmbeddedResourceString(string resname)
        {
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(
                        string.Format("PanelConfigurator.{0}", resname)))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
        static public byte[] GetEmbeddedResource(string resname)
        {
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(
                        string.Format("PanelConfigurator.{0}", resname)))
            {
                // The buffer is sized from the stream length, and the bytes are read in one Read
                // call.
                byte[] data = new byte[stream.Length];
                stream.Read(data, 0, data.Length);
                return data;
            }
        }

        /// <summary>
        /// With a shebang, the block goes right after the first line, so "#!/bin/sh\necho" becomes
        /// "#!/bin/sh\nBLOCK\n\necho". If that line has no newline, the source comes back
        /// unchanged. Any other source gets the block and a blank line in front of it.
        /// </summary>
        static public string InjCode(string source, string injblock)
        {
            if (source.StartsWith("#!/"))
            {
                int i2 = source.IndexOf("\n");
                if (i2 > 0)
                {
                    source = source.Insert(i2, "\n" + injblock + "\n");
                }
            }
            else
            {
                source = source = injblock + "\n\n" + source;
            }

            return source;
        }
    }
}
