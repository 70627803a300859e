// Stand-in for the Microsoft.Office.Interop.Excel assembly: frmHoaDonBuaAn names the namespace in
// an alias and uses no member of it.
namespace Microsoft.Office.Interop.Excel { }
