/*
 * Maps a Columns value to the name of the column it stands for.
 */
using DatabaseLibraries.Enums;
namespace DatabaseLibraries.Interfaces
{
    public interface IColummMapper
    {
        string GetColumnName(Columns column);
    }
}
