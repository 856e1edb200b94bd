/*
 * Contract every rename option keeps: Parse maps a file name to its new name.
 */
namespace PandaBatchFileRenamer.Classes
{
    public interface IOptionInterface
    {
        string Parse(string fileName, int rowIndex, FileInformation fileDetail, int fileCount);
    }
}
