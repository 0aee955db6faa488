/*
 * Hashes the UTF-8 bytes of a string with MD5 and returns 32 uppercase hex characters;
 * BitConverter inserts dashes between bytes, and the Replace call strips them.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Dalbeno.Payments.Services
{
	internal class ChecksumGenerator : IChecksumGenerator
	{
		public string Md5Sum(string input)
		{
			using (MD5 checksumMd5Provider = MD5.Create())
			{
				return BitConverter.ToString(
					checksumMd5Provider.ComputeHash(Encoding.UTF8.GetBytes(input))).Replace("-",string.Empty
				    );
			}
		}
	}
}
