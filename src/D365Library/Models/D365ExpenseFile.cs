/*
 * Holds one expense attachment: its document type, file name, raw bytes and a note.
 */
namespace D365Library.Models;

public class D365ExpenseFile
{
    public D365DocumentType DocumentType { get; set; }
    public string FileName { get; set; } = null!;
    public byte[] ContentByte { get; set; } = null!;
    public string Note { get; set; } = null!;
}
