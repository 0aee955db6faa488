/*
 * Reads MT940 text line by line, groups the lines into sections and passes each section to the
 * builder, then returns the builder's statement. A keyed line starts a new section. Properties
 * lines are the exception: they stay in the operation section opened by a description line. Both
 * Read overloads end by closing the reader, and with it the given stream.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Dalbeno.MT940.Consts;
using Dalbeno.MT940.Models;

namespace Dalbeno.MT940
{
	public class BankStatementReader : IBankStatementReader
	{
		IMt940Builder _builder;

		public BankStatementReader(IMt940Builder builder)
		{
			this._builder = builder;
		}

		public BankStatement Read(string filePath)
		{
			if (!File.Exists(filePath))
				throw new FileNotFoundException($"File in this location not found. Path: [{filePath}]");

			using (StreamReader reader = new StreamReader(filePath))
			{
				return ReadMt940Model(reader);
			}
		}

		public BankStatement Read(Stream fileStream, Encoding encoding)
		{
			return ReadMt940Model(new StreamReader(fileStream, encoding));
		}

		private BankStatement ReadMt940Model(StreamReader reader)
		{
			int currentLineNumber = 0;
			string line;
			bool operationSectionReading = false;
			List<string> buffer = new List<string>();

			while ((line = reader.ReadLine()) != null)
			{
				// Only empty lines before the first kept line are skipped; later empty lines go
				// into the current section.
				if (string.IsNullOrEmpty(line) && currentLineNumber == 0)
					continue;


				// After the last line is read EndOfStream is true, so the lines before it are
				// flushed here and the last line goes alone to the AddSection after the loop.
				if (IsEndOfSection(line, operationSectionReading) || reader.EndOfStream)
				{
					operationSectionReading = false;
					_builder.AddSection(buffer);
					buffer.Clear();
				}

				if (GetFieldKey(line) == FieldKeys.OperationDescription)
					operationSectionReading = true;

				buffer.Add(line);
				currentLineNumber++;
			}

			reader.Close();
			_builder.AddSection(buffer);

			return _builder.Build();
		}

		private bool IsEndOfSection(string line, bool operationSectionReading)
		{
			string fieldKey = GetFieldKey(line);

			if (line == Values.EndOfFile)
				return true;

			if (fieldKey == string.Empty)
				return false;

			// Outside an operation section any keyed line ends the section; inside one, only a key
			// other than the properties key does.
			return (!operationSectionReading || fieldKey != FieldKeys.OperationProperties);
		}

		private string GetFieldKey(string line)
		{
			var match = Regexes.FieldKey.Match(line);

			if (!match.Success)
				return string.Empty;

			return match.Groups[1].Value;
		}
	}
}
