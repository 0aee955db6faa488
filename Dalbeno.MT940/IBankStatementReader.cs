/*
 * Reads a BankStatement from a file path, or from a stream decoded with the given encoding.
 */
using System.IO;
using System.Text;
using Dalbeno.MT940.Models;

namespace Dalbeno.MT940
{
    public interface IBankStatementReader
    {
        BankStatement Read (string filePath);
        BankStatement Read (Stream fileStream, Encoding encoding);
    }
}
