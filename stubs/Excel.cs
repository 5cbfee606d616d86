// Stand-in for the one Excel interop type that the program's own embedded copies lack: the
// workbook that Workbooks.Add returns. There is no Excel here; nothing in the program calls it.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport]
    [Guid("000208DA-0000-0000-C000-000000000046")]
    public interface Workbook
    {
    }
}
