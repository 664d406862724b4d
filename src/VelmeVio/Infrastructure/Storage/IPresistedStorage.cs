/*
 * Reads or writes a named file's entire content as one string.
 */
namespace VelmeVio.Infrastructure.Storage
{
    public interface IPresistedStorage
    {
        string ReadAll(string fileName);
        void WriteAll(string fileName, string content);
    }
}
