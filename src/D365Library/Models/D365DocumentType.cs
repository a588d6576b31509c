/*
 * With no explicit values, File is 0 and Image is 1, so default(D365DocumentType) is File.
 */
namespace D365Library.Models
{
    public enum D365DocumentType
    {
        File,
        Image
    }
}
