/*
 * Contract for a table lookup that returns a row for a given string.
 */
namespace Google2u
{
    public interface IGoogle2uDB
    {
        IGoogle2uRow GetGenRow(string in_rowString);
    }
}
