/*
 * Turns a string into Base64 text by running its encoded bytes through a Rijndael encryptor in CBC
 * mode with a 32-byte key and 16-byte IV, then collecting the cipher output in memory.
 */
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Licensing
{
	[DesignTimeVisible(false)]
	internal partial class KeyLicenseProvider : LicenseProvider
	{
		/// <summary>
		/// NoInlining keeps this method as its own stack frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string DecryptString(string text)
		{
			byte[] key = new byte[32];
			// The 16-byte IV matches Rijndael's default 128-bit block, the IV length CBC needs.
			byte[] iv = new byte[16];

			RijndaelManaged rijndael = new RijndaelManaged();
			SetCipherMode(rijndael, CipherMode.CBC);
			ICryptoTransform encryptor = (ICryptoTransform)CreateEncryptor2(rijndael, key, iv);

			MemoryStream memoryStream = new MemoryStream();
			CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);

			byte[] plainBytes = (byte[])GetBytesFromEncoding(GetUnicodeEncoding(), text);
			WriteBytesToStream(cryptoStream, plainBytes, 0, plainBytes.Length);
			FlushCryptoStream(cryptoStream);

			// The array is read after the flush step, so it holds whatever the transform has
			// written by then.
			byte[] cipherBytes = (byte[])MemoryStreamToArray(memoryStream);
			CloseStream(memoryStream);
			CloseStream(cryptoStream);

			return (string)ToBase64String(cipherBytes);
		}
	}
}
