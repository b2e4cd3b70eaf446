/*
 * Contract for a row that returns string data for a column identifier.
 */
namespace Google2u
{
    public interface IGoogle2uRow
    {
        string GetStringData(string in_colID);
    }
}
