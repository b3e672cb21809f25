// Stand-in for Excel's type library (the Excel interop assembly), which does not exist here:
// the types that the interfaces in src/Excel name. Application and its workbook reading are in
// Workbooks.cs beside this file.
namespace Excel
{
    public enum XlCreator { }

    public interface ColorFormat : Office._IMsoDispObj
    {
    }
}
