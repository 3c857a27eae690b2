/*
 * Implements textbook RSA with PKCS #1 v1.5 block padding for the license key and the
 * arbitrary-precision unsigned integer that the key math runs on. LicenseRsa builds or checks the
 * padded block, and EncryptValue2 and DecryptValue2 do the raw key operations: signing pads the
 * hash into a type-1 block and applies the private operation, and verifying applies the public
 * operation and walks the block back. Hash kinds come from an OID, a HashAlgorithm instance or the
 * caller. BigNumber keeps 32-bit words least-significant first, with wordCount giving how many are
 * in use, and reads and writes big-endian byte arrays for Base64 key values.
 */
using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Xml;

namespace Licensing
{
	internal partial class KeyLicenseProvider : LicenseProvider
	{
		internal partial class LicenseRsa : RSA
		{
			public byte[] EncryptPkcs1(byte[] data, bool useOaep)
			{
				// OAEP is refused; only the type-2 block built below is produced.
				if (useOaep)
				{
					throw new ArgumentException(ResourceStrings.StringLookup.GetString(11792));
				}
				int dataLength = data.Length;
				// The block is 00 02, random padding, 00, data, so three bytes are fixed and at
				// least 8 padding bytes are required; with a 128-byte key this caps data at 117
				// bytes.
				int paddingLength = keyLengthBytes - 3 - dataLength;
				if (paddingLength < 8)
				{
					throw new ArgumentException(ResourceStrings.StringLookup.GetString(11862));
				}
				byte[] block = new byte[keyLengthBytes];
				block[0] = 0;
				block[1] = 2;
				byte[] padding = new byte[paddingLength];
				new RNGCryptoServiceProvider().GetBytes(padding);
				// Random zero bytes are replaced by the low byte of their index, and any index
				// whose low byte is zero (0, 256, ...) is forced to 1, so no padding byte is zero
				// and the separator below is the first zero after the header.
				for (int i = 0; i < paddingLength; i++)
				{
					if (padding[i] == 0)
					{
						padding[i] = (byte)i;
					}
					if ((byte)i == 0)
					{
						padding[i] = 1;
					}
				}
				Array.Copy(padding, 0, block, 2, paddingLength);
				block[paddingLength + 2] = 0;
				Array.Copy(data, 0, block, paddingLength + 3, dataLength);
				return EncryptValue2(block);
			}

			public byte[] DecryptPkcs1(byte[] data, bool useOaep)
			{
				if (useOaep)
				{
					throw new ArgumentException(ResourceStrings.StringLookup.GetString(11894));
				}
				// Reverses EncryptPkcs1: requires a 00 02 header and returns everything after the
				// first zero found from index 2 on.
				byte[] block = DecryptValue2(data);
				if (block[0] != 0 || block[1] != 2)
				{
					throw new ArgumentException(ResourceStrings.StringLookup.GetString(11964));
				}
				int blockLength = block.Length;
				// The scan stops before the last byte, so a block whose only separator is its
				// final byte is rejected instead of yielding an empty result.
				for (int i = 2; i < blockLength - 1; i++)
				{
					if (block[i] == 0)
					{
						i++;
						int resultLength = blockLength - i;
						byte[] result = new byte[resultLength];
						Array.Copy(block, i, result, 0, resultLength);
						return result;
					}
				}
				throw new ArgumentException(ResourceStrings.StringLookup.GetString(12014));
			}

			public HashKind GetHashKind(string oid)
			{
				// The OID is compared case-insensitively with the OIDs CryptoConfig maps from the
				// two looked-up names; only Md5 and Sha1 can be returned.
				if (string.Compare(oid, CryptoConfig.MapNameToOID(ResourceStrings.StringLookup.GetString(12048)), ignoreCase: true) == 0)
				{
					return HashKind.Md5;
				}
				if (string.Compare(oid, CryptoConfig.MapNameToOID(ResourceStrings.StringLookup.GetString(12058)), ignoreCase: true) == 0)
				{
					return HashKind.Sha1;
				}
				throw new ArgumentException(ResourceStrings.StringLookup.GetString(12070));
			}

			public byte[] PadForSignature(byte[] hash, string oid)
			{
				HashKind kind = GetHashKind(oid);
				return PadForSignatureKind(hash, kind);
			}

			public byte[] PadForSignatureKind(byte[] hash, HashKind kind)
			{
				int hashLength = hash.Length;
				int paddingLength = 0;
				switch (kind)
				{
				case HashKind.Raw:
					// For Raw the hash is placed directly after the separator, so the padding
					// fills whatever the key length leaves.
					paddingLength = keyLengthBytes - 3 - hashLength;
					break;
				case HashKind.Md2:
				case HashKind.Md4:
				case HashKind.Md5:
					if (hashLength != 16)
					{
						throw new ArgumentException(ResourceStrings.StringLookup.GetString(12126));
					}
					// 34 is the 18-byte CipherSeedA prefix plus the 16-byte hash; with a 128-byte
					// key this leaves 91 padding bytes.
					paddingLength = keyLengthBytes - 3 - 34;
					break;
				case HashKind.Sha1:
					if (hashLength != 20)
					{
						throw new ArgumentException(ResourceStrings.StringLookup.GetString(12194));
					}
					// 35 is the 15-byte CipherSeedB prefix plus the 20-byte hash; with a 128-byte
					// key the block is 00 01, 90 bytes of FF at indices 2 to 91, 00 at 92, the
					// prefix at 93 to 107 and the hash at 108 to 127.
					paddingLength = keyLengthBytes - 3 - 35;
					break;
				}
				// A kind not handled by the switch leaves paddingLength at 0 and is rejected here
				// along with keys too short for the hash.
				if (paddingLength < 8)
				{
					throw new ArgumentException(ResourceStrings.StringLookup.GetString(12264));
				}
				byte[] block = new byte[keyLengthBytes];
				block[0] = 0;
				block[1] = 1;
				for (int i = 0; i < paddingLength; i++)
				{
					block[i + 2] = byte.MaxValue;
				}
				block[paddingLength + 2] = 0;
				switch (kind)
				{
				case HashKind.Raw:
					Array.Copy(hash, 0, block, paddingLength + 3, hashLength);
					break;
				case HashKind.Md2:
				case HashKind.Md4:
				case HashKind.Md5:
					Array.Copy(CipherSeedA, 0, block, paddingLength + 3, 18);
					// Byte 13 of the copied prefix is overwritten with the enum value, which is
					// how Md2, Md4 and Md5 are told apart; VerifyPadded checks this byte
					// separately.
					block[paddingLength + 3 + 13] = (byte)kind;
					Array.Copy(hash, 0, block, paddingLength + 3 + 18, hashLength);
					break;
				case HashKind.Sha1:
					Array.Copy(CipherSeedB, 0, block, paddingLength + 3, 15);
					Array.Copy(hash, 0, block, paddingLength + 3 + 15, hashLength);
					break;
				}
				// Signing applies the private-key operation to the padded block.
				return DecryptValue2(block);
			}

			public bool VerifyHashName(byte[] hash, string oid, byte[] signature)
			{
				HashKind kind = GetHashKind(oid);
				return VerifyPadded(hash, signature, kind);
			}

			public bool VerifyPadded(byte[] hash, byte[] signature, HashKind kind)
			{
				int signatureLength = signature.Length;
				// The signature must be exactly the key length; shorter input is not left-padded.
				if (signatureLength != keyLengthBytes)
				{
					return false;
				}
				// The public-key operation recovers the padded block, which must start with 00 01.
				byte[] block = EncryptValue2(signature);
				if (block[0] != 0 || block[1] != 1)
				{
					return false;
				}
				int blockLength = block.Length;
				for (int i = 2; i < blockLength - 1; i++)
				{
					byte current = block[i];
					if (current == 0)
					{
						i++;
						int remaining = blockLength - i;
						// Thirty-four remaining bytes means the 16-byte hash layout for any kind:
						// the kind byte is checked and then zeroed so the rest can be compared
						// with CipherSeedA, whose byte 13 is zero.
						if (remaining == 34)
						{
							if (block[i + 13] != (byte)kind)
							{
								return false;
							}
							block[i + 13] = 0;
							if (!MatchBytes(block, i, CipherSeedA, 0, 18))
							{
								return false;
							}
							return MatchBytes(block, i + 18, hash, 0, 16);
						}
						// The Sha1 and Raw layouts are accepted only when the caller's kind
						// matches, and Raw also requires the remaining length to equal the hash
						// length.
						if (remaining == 35 && kind == HashKind.Sha1)
						{
							if (!MatchBytes(block, i, CipherSeedB, 0, 15))
							{
								return false;
							}
							return MatchBytes(block, i + 15, hash, 0, 20);
						}
						if (remaining == hash.Length && kind == HashKind.Raw)
						{
							return MatchBytes(block, i, hash, 0, remaining);
						}
						return false;
					}
					// Any byte other than FF before the separator ends the scan and fails
					// verification.
					if (current != byte.MaxValue)
					{
						break;
					}
				}
				return false;
			}

			public byte[] SignHash(byte[] data, HashAlgorithm algorithm)
			{
				// Only exact MD5CryptoServiceProvider or SHA1CryptoServiceProvider instances are
				// accepted, and the hash is computed over the whole data here.
				HashKind kind = GetHashKindForAlgorithm(algorithm);
				byte[] rgbHash = algorithm.ComputeHash(data);
				return PadForSignatureKind(rgbHash, kind);
			}

			public bool VerifyHash(byte[] data, HashAlgorithm algorithm, byte[] signature)
			{
				HashKind kind = GetHashKindForAlgorithm(algorithm);
				byte[] rgbHash = algorithm.ComputeHash(data);
				return VerifyPadded(rgbHash, signature, kind);
			}

			public override byte[] EncryptValue(byte[] rgb)
			{
				return EncryptValue2(rgb);
			}

			public override byte[] DecryptValue(byte[] rgb)
			{
				return DecryptValue2(rgb);
			}

			public override string KeyExchangeAlgorithm
			{
				get
				{
					return ResourceStrings.StringLookup.GetString(12296);
				}
			}

			public override string SignatureAlgorithm
			{
				get
				{
					return ResourceStrings.StringLookup.GetString(12330);
				}
			}

			public override int KeySize
			{
				get
				{
					return keyLengthBytes * 8;
				}
				set
				{
					// The key size comes from the loaded key and cannot be set.
					throw new ArgumentException();
				}
			}

			protected override void Dispose(bool disposing)
			{
				// Clears references to all key components; nothing else is released.
				modulus = (exponent = (primeP = (exponentP = (eaotUqe693p = (coefficient = (coefficient2 = (privateExponent = null)))))));
			}

			private bool MatchBytes(byte[] left, int leftOffset, byte[] right, int rightOffset, int count)
			{
				for (int i = 0; i < count; i++)
				{
					if (left[i + leftOffset] != right[i + rightOffset])
					{
						return false;
					}
				}
				return true;
			}

			/// <summary>
			/// Returns the input itself, not a copy, when it is already at least the requested
			/// length; otherwise zeros are prepended, so 3 bytes padded to 5 gives 00 00 followed
			/// by the data.
			/// </summary>
			private byte[] PadLeft(byte[] data, int length)
			{
				int dataLength = data.Length;
				if (dataLength >= length)
				{
					return data;
				}
				byte[] result = new byte[length];
				int padding = length - dataLength;
				for (int i = 0; i < padding; i++)
				{
					result[i] = 0;
				}
				Array.Copy(data, 0, result, padding, dataLength);
				return result;
			}

			private string EncodeBigNumber(BigNumber value)
			{
				byte[] inArray = value.ToByteArray();
				return Convert.ToBase64String(inArray);
			}

			private bool ReadBigNumberElement(XmlReader reader, string name, string expectedName, ref BigNumber value)
			{
				// Returns false without reading when the element name does not match
				// case-insensitively; otherwise the element text is Base64-decoded as a big-endian
				// number.
				if (string.Compare(name, expectedName, ignoreCase: true) != 0)
				{
					return false;
				}
				string text = reader.ReadString();
				byte[] bytes = Convert.FromBase64String(text);
				BigNumber number = new BigNumber(bytes);
				value = number;
				return true;
			}

			/// <summary>
			/// 获取验签算法非对称加密Padding定义
			/// </summary>
			private HashKind GetHashKindForAlgorithm(HashAlgorithm algorithm)
			{
				// The comparison is on the exact runtime type, so derived or other MD5 and SHA1
				// implementations are rejected.
				Type type = algorithm.GetType();
				if (object.ReferenceEquals(type, typeof(MD5CryptoServiceProvider)))
				{
					return HashKind.Md5;
				}
				if (object.ReferenceEquals(type, typeof(SHA1CryptoServiceProvider)))
				{
					return HashKind.Sha1;
				}
				throw new ArgumentException(ResourceStrings.StringLookup.GetString(12418));
			}

			static LicenseRsa()
			{
				CipherSeedA = new byte[] { 48, 32, 48, 12, 6, 8, 42, 134, 72, 134, 247, 13, 2, 0, 5, 0, 4, 16 };
				CipherSeedB = new byte[] { 48, 33, 48, 9, 6, 5, 43, 14, 3, 2, 26, 5, 0, 4, 20 };
			}

			public enum HashKind
			{
				Raw = 0,
				Sha1 = 1,
				Md2 = 2,
				Md4 = 4,
				Md5 = 5
			}
		}

		private partial class BigNumber
		{
			/// <summary>
			/// Number of words in use; words may be longer, and words[0] is the least significant
			/// word.
			/// </summary>
			private uint wordCount = 1u;

			private uint[] words;

			/// <summary>
			/// The marker argument is ignored; this allocates length zeroed words, all counted as
			/// in use.
			/// </summary>
			public BigNumber(CompareResult marker, uint length)
			{
				words = new uint[length];
				wordCount = length;
			}

			public BigNumber(BigNumber source)
			{
				words = (uint[])source.words.Clone();
				wordCount = source.wordCount;
			}

			/// <summary>
			/// Copies the used words into a new array of the given length, which must be at least
			/// source.wordCount.
			/// </summary>
			public BigNumber(BigNumber source, uint length)
			{
				words = new uint[length];
				for (uint i = 0u; i < source.wordCount; i++)
				{
					words[i] = source.words[i];
				}
				wordCount = source.wordCount;
			}

			public BigNumber(byte[] data)
			{
				// Bytes are big-endian and each full group of four from the end fills one word;
				// for {1,2,3,4,5} words[0] is 0x02030405 and the leftover leading byte makes
				// words[1] equal 1.
				wordCount = (uint)(data.Length >> 2);
				int remainder = data.Length & 3;
				if (remainder != 0)
				{
					wordCount++;
				}
				words = new uint[wordCount];
				for (int i = data.Length - 1, j = 0; i >= 3; i -= 4, j++)
				{
					words[j] = (uint)data[i - 3] << 24 | (uint)data[i - 2] << 16 | (uint)data[i - 1] << 8 | data[i];
				}
				switch (remainder)
				{
				case 1:
					words[wordCount - 1] = data[0];
					break;
				case 2:
					words[wordCount - 1] = (uint)data[0] << 8 | data[1];
					break;
				case 3:
					words[wordCount - 1] = (uint)data[0] << 16 | (uint)data[1] << 8 | data[2];
					break;
				}
				Normalize();
			}

			public BigNumber(uint value)
			{
				// wordCount keeps its initial value of 1.
				words = new uint[] { value };
			}

			public BigNumber(ulong value)
			{
				words = new uint[] { (uint)value, (uint)(value >> 32) };
				wordCount = 2u;
				Normalize();
			}

			public static implicit operator BigNumber(uint value)
			{
				return new BigNumber(value);
			}

			public static implicit operator BigNumber(int value)
			{
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException(ResourceStrings.StringLookup.GetString(12464));
				}
				return new BigNumber((uint)value);
			}

			public static implicit operator BigNumber(ulong value)
			{
				return new BigNumber(value);
			}

			public static BigNumber operator +(BigNumber left, BigNumber right)
			{
				// Zero operands return a copy, so the result never shares its word array with an
				// input.
				if (left == 0u)
				{
					return new BigNumber(right);
				}
				if (right == 0u)
				{
					return new BigNumber(left);
				}
				return Arithmetic.Add(left, right);
			}

			public static BigNumber operator -(BigNumber left, BigNumber right)
			{
				if (right == 0u)
				{
					return new BigNumber(left);
				}
				// Results are unsigned: a zero left side with a nonzero right side, or a smaller
				// left side, throws.
				if (left == 0u)
				{
					throw new ArithmeticException();
				}
				switch (Arithmetic.Compare(left, right))
				{
				case CompareResult.Equal:
					return 0u;
				case CompareResult.Greater:
					return Arithmetic.Subtract(left, right);
				case CompareResult.Less:
					throw new ArithmeticException();
				default:
					throw new Exception();
				}
			}

			public static int operator %(BigNumber value, int divisor)
			{
				if (divisor > 0)
				{
					return (int)Arithmetic.ModuloWord(value, (uint)divisor);
				}
				// A negative divisor gives the negated remainder of the absolute value, so 10 % -3
				// is -1.
				return -(int)Arithmetic.ModuloWord(value, (uint)(-divisor));
			}

			public static uint operator %(BigNumber value, uint divisor)
			{
				return Arithmetic.ModuloWord(value, divisor);
			}

			public static BigNumber operator %(BigNumber value, BigNumber divisor)
			{
				return Arithmetic.DivideModulo(value, divisor)[1];
			}

			public static BigNumber operator /(BigNumber value, int divisor)
			{
				if (divisor > 0)
				{
					return Arithmetic.DivideWord(value, (uint)divisor);
				}
				throw new ArithmeticException();
			}

			public static BigNumber operator /(BigNumber value, BigNumber divisor)
			{
				return Arithmetic.DivideModulo(value, divisor)[0];
			}

			public static BigNumber operator *(BigNumber left, BigNumber right)
			{
				if (left == 0u || right == 0u)
				{
					return 0u;
				}
				// Both operands must have at least wordCount words allocated before the word-level
				// multiply writes into a product sized for the sum of their word counts.
				if (left.words.Length < left.wordCount)
				{
					throw new IndexOutOfRangeException(ResourceStrings.StringLookup.GetString(12478));
				}
				if (right.words.Length < right.wordCount)
				{
					throw new IndexOutOfRangeException(ResourceStrings.StringLookup.GetString(12514));
				}
				BigNumber product = new BigNumber(CompareResult.Greater, left.wordCount + right.wordCount);
				Arithmetic.MultiplyWords(left.words, 0u, left.wordCount, right.words, 0u, right.wordCount, product.words, 0u);
				product.Normalize();
				return product;
			}

			public static BigNumber operator *(BigNumber value, int factor)
			{
				if (factor < 0)
				{
					throw new ArithmeticException();
				}
				if (factor == 0)
				{
					return 0u;
				}
				if (factor == 1)
				{
					return new BigNumber(value);
				}
				return Arithmetic.MultiplyWord(value, (uint)factor);
			}

			public static BigNumber operator <<(BigNumber value, int shift)
			{
				return Arithmetic.ShiftLeft(value, shift);
			}

			public static BigNumber operator >>(BigNumber value, int shift)
			{
				return Arithmetic.ShiftRight(value, shift);
			}

			public int BitLength()
			{
				Normalize();
				uint topWord = words[wordCount - 1];
				uint mask = HighBitMask;
				uint bits = 32u;
				// Counts down from 32 while the shifted mask misses the top word, then adds 32
				// bits for each lower word.
				while (bits > 0 && (topWord & mask) == 0)
				{
					bits--;
					mask >>= 1;
				}
				bits += (wordCount - 1 << 5);
				return (int)bits;
			}

			public bool TestBit(int bitIndex)
			{
				if (bitIndex < 0)
				{
					throw new IndexOutOfRangeException(ResourceStrings.StringLookup.GetString(12550));
				}
				// Bit 37 is bit 5 of words[1]; an index past the allocated words throws from the
				// array access.
				int wordIndex = bitIndex >> 5;
				byte bitOffset = (byte)(bitIndex & 0x1F);
				uint mask = 1u << bitOffset;
				return (words[wordIndex] | mask) == words[wordIndex];
			}

			public byte[] ToByteArray()
			{
				return ToBigEndianBytes();
			}

			public byte[] ToBigEndianBytes()
			{
				// Zero is written as a single zero byte rather than an empty array.
				if (this == 0u)
				{
					return new byte[1];
				}
				int bitLength = BitLength();
				int byteLength = bitLength >> 3;
				if ((bitLength & 7) != 0)
				{
					byteLength++;
				}
				byte[] result = new byte[byteLength];
				// The most significant word gives only the bytes it needs and every lower word
				// gives 4, so a 33-bit value yields 5 bytes, one from words[1] and four from
				// words[0].
				int bytesInWord = byteLength & 3;
				if (bytesInWord == 0)
				{
					bytesInWord = 4;
				}
				int position = 0;
				for (int wordIndex = (int)(wordCount - 1); wordIndex >= 0; wordIndex--)
				{
					uint word = words[wordIndex];
					for (int byteIndex = bytesInWord - 1; byteIndex >= 0; byteIndex--)
					{
						result[position + byteIndex] = (byte)(word & 0xFF);
						word >>= 8;
					}
					position += bytesInWord;
					bytesInWord = 4;
				}
				return result;
			}

			public static bool operator ==(BigNumber left, uint right)
			{
				// Normalize is called on left itself, so this comparison can change its wordCount;
				// only a single-word value can equal a uint.
				if (left.wordCount != 1u)
				{
					left.Normalize();
				}
				if (left.wordCount == 1u)
				{
					return left.words[0] == right;
				}
				return false;
			}

			public static bool operator !=(BigNumber left, uint right)
			{
				if (left.wordCount != 1u)
				{
					left.Normalize();
				}
				if (left.wordCount == 1u)
				{
					return !(left.words[0] == right);
				}
				return true;
			}

			public static bool operator ==(BigNumber left, BigNumber right)
			{
				// Same instance or both null counts as equal; exactly one null counts as unequal
				// before any word comparison.
				if ((object)left == right)
				{
					return true;
				}
				if (null == left || null == right)
				{
					return false;
				}
				return Arithmetic.Compare(left, right) == CompareResult.Equal;
			}

			public static bool operator !=(BigNumber left, BigNumber right)
			{
				if ((object)left == right)
				{
					return false;
				}
				if (null == left || null == right)
				{
					return true;
				}
				return !(Arithmetic.Compare(left, right) == CompareResult.Equal);
			}

			public static bool operator >(BigNumber left, BigNumber right)
			{
				// The ordering operators have no null checks and pass both operands straight to
				// Arithmetic.Compare.
				return Arithmetic.Compare(left, right) == CompareResult.Greater;
			}

			public static bool operator <(BigNumber left, BigNumber right)
			{
				return Arithmetic.Compare(left, right) == CompareResult.Less;
			}
		}
	}
}
