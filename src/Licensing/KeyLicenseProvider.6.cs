/*
 * Two timer-driven checkers share the SyncLockA lock to advance a licence record, either by
 * elapsed calendar days or by one run per tick. Each persists the record, encrypted with two key
 * parts, to a registry value, to a file beside the licensed assembly and to a file under the
 * common application data folder. When the policy limit is passed, each checker marks the stored
 * licence as expired, stops its own timer, optionally shows a message, and may disable the main
 * window and end the process. The file also holds a minimal License subclass and an RSA subclass
 * that performs raw modular exponentiation over BigNumber key parts.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Reflection;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Principal;
using System.Security;
namespace Licensing
{
	internal partial class KeyLicenseProvider : LicenseProvider
	{
		private partial class ExpiryChecker
		{
			/// <summary>
			/// Runs under SyncLockA so that this check and CheckUsage never update or persist the
			/// shared record at the same time; lockTaken makes the finally release the lock only if
			/// Enter actually acquired it, including on the early return below.
			/// </summary>
			internal void CheckExpiry(object stateInfo)
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(KeyLicenseProvider.SyncLockA, ref lockTaken);
					int previousDays = state.ThirdNumber;
					// The two sides differ only when whole days have passed since SecondDate, so
					// the update runs at most once per new day. Math.Abs counts a clock moved
					// backwards as used days too. Example: ThirdNumber 5 with SecondDate two days
					// ago gives 7.
					if (previousDays != state.ThirdNumber + Math.Abs(DateTime.Now.Subtract(state.SecondDate).Days))
					{
						state.ThirdNumber += Math.Abs(DateTime.Now.Subtract(state.SecondDate).Days);
						// SecondDate is stored as today's midnight, so the next subtraction
						// measures whole calendar days from the start of today rather than from
						// the time of this tick.
						DateTime today = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
						state.SecondDate = today;
						LicenseStore.Manager.GetInstance().SetDaysUsed(state.ThirdNumber);
						try
						{
							// The registry key is first opened read-only and created if missing,
							// then reopened writable. The hive is chosen again by UseLocalMachine
							// at each step. A failure here is swallowed so that the two file
							// copies below are still written.
							string keyRoot = KeyLicenseProvider.RecordKeys.LookupKey01;
							string keyName = KeyLicenseProvider.LicenseType + ResourceStrings.StringLookup.Get(11372);
							RegistryKey hive = Registry.CurrentUser;
							if (KeyLicenseProvider.UseLocalMachine())
								hive = Registry.LocalMachine;
							RegistryKey key = hive.OpenSubKey(keyRoot + keyName, false);
							if (key == null)
							{
								hive = Registry.CurrentUser;
								if (KeyLicenseProvider.UseLocalMachine())
									hive = Registry.LocalMachine;
								key = hive.CreateSubKey(keyRoot + keyName);
							}
							hive = Registry.CurrentUser;
							if (KeyLicenseProvider.UseLocalMachine())
								hive = Registry.LocalMachine;
							key = hive.OpenSubKey(keyRoot + keyName, true);
							if (key != null)
							{
								key.SetValue(ResourceStrings.StringLookup.Get(11378), state.EncryptRecord(keyPartA, keyPartB));
								key.Close();
							}
						}
						catch
						{
						}
						// A second copy of the encrypted record goes into the licence file in the
						// licensed assembly's directory, but only when the assembly path is
						// non-empty and the file exists.
						try
						{
							if (ResourceStrings.StringLookup.GetAssemblyPath(assemblyType.Assembly).ToString().Length > 0)
							{
								if (File.Exists(ResourceStrings.StringLookup.GetAssemblyPath(assemblyType.Assembly).ToString()))
									KeyLicenseProvider.WriteLicenseFile(Path.GetDirectoryName(ResourceStrings.StringLookup.GetAssemblyPath(assemblyType.Assembly).ToString()), KeyLicenseProvider.LicenseKey2, state.EncryptRecord(keyPartA, keyPartB));
							}
						}
						catch
						{
						}
						// A third copy is written as UTF-16 bytes under the common application
						// data folder. FileMode.Create replaces any earlier contents with the
						// current record.
						try
						{
							FileStream stream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + KeyLicenseProvider.RecordKeys.LookupKey04 + KeyLicenseProvider.LicenseKey2, FileMode.Create, FileAccess.ReadWrite);
							byte[] data = System.Text.Encoding.Unicode.GetBytes(state.EncryptRecord(keyPartA, keyPartB));
							stream.Write(data, 0, data.Length);
							stream.Close();
						}
						catch
						{
						}
					}
					// Expiry needs the day count to exceed StateNumber04, so reaching exactly the
					// limit still runs. CheckUsage expires at equality instead.
					if (state.ThirdNumber > policy.StateNumber04)
					{
						if (KeyLicenseProvider.ThirdActionTarget.Current != null)
							KeyLicenseProvider.ThirdActionTarget.Current.ExpiredCount++;
						ShownCount++;
						// With StateFlag26 set, the expiry action fires only on the tick where
						// ShownCount equals WarningLimit. Otherwise it fires on every tick,
						// because the increment above makes ShownCount positive whenever it
						// started at zero or more.
						if ((policy.StateFlag26 && WarningLimit == ShownCount) || (!policy.StateFlag26 && ShownCount > 0))
						{
							try
							{
								// The status recorded depends on whether the policy describes a
								// full licence or an evaluation. It is saved only for the HDD or
								// ExternalAssembly storage modes.
								if (policy != null && policy.IsFullLicense)
									LicenseStore.Manager.GetInstance().SetStatus(LicenseStatus.Status.FullVersionExpired);
								else
									LicenseStore.Manager.GetInstance().SetStatus(LicenseStatus.Status.EvaluationExpired);
								if (LicenseStore.Manager.GetInstance().GetStorageMode() == LicenseStorage.StorageMode.HDD)
									LicenseStore.Manager.GetInstance().SaveToDisk(LicenseStore.Manager.GetInstance().GetLicenseData());
								if (LicenseStore.Manager.GetInstance().GetStorageMode() == LicenseStorage.StorageMode.ExternalAssembly)
									LicenseStore.Manager.GetInstance().SaveToAssembly(LicenseStore.Manager.GetInstance().GetLicenseData());
								// The check timer is disposed before any message is shown, so no
								// further ticks re-enter this method.
								CheckTimer.Dispose();
								if (policy.StateFlag31)
								{
									// Days left is clamped at zero because ThirdNumber already
									// exceeds StateNumber04 here. Example: limit 30 and 33 used
									// gives -3, shown as 0.
									int daysLeft = policy.StateNumber04 - state.ThirdNumber;
									if (daysLeft < 0)
										daysLeft = 0;
									string message = policy.StateText06;
									message = message.Replace(KeyLicenseProvider.RecordKeys.LookupKey14, state.ThirdNumber.ToString());
									message = message.Replace(KeyLicenseProvider.RecordKeys.LookupKey17, policy.StateNumber04.ToString());
									message = message.Replace(KeyLicenseProvider.RecordKeys.LookupKey15, daysLeft.ToString());
									if (policy.StateFlag29)
									{
										// The shutdown timer first fires after 90 seconds and then
										// every 30 seconds. It is armed before the message is
										// shown, so the countdown starts at expiry and does not
										// wait for the message.
										KeyLicenseProvider.ShutdownWatcher.ShutdownTimer = new System.Threading.Timer(new System.Threading.TimerCallback(new KeyLicenseProvider.ShutdownWatcher().OnShutdownTick), null, 90000, 30000);
										try
										{
											KeyLicenseProvider.EnableWindow(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle, false);
										}
										catch
										{
										}
									}
									KeyLicenseProvider.ShowMessage(message);
								}
								// When StateFlag29 is set, the process is terminated with exit
								// code 1. The return still passes through the finally, which
								// releases the lock.
								if (policy.StateFlag29)
								{
									try
									{
										KeyLicenseProvider.TerminateProcess(KeyLicenseProvider.GetCurrentProcess(), 1);
									}
									catch
									{
									}
									return;
								}
							}
							catch
							{
							}
						}
					}
				}
				finally
				{
					if (lockTaken)
						System.Threading.Monitor.Exit(KeyLicenseProvider.SyncLockA);
				}
			}

		}
		
		/// <summary>
		/// Counts runs instead of days. Each call to CheckUsage adds one use, persists the record
		/// to the same three places as ExpiryChecker, and expires the licence once the run limit is
		/// reached.
		/// </summary>
		private class UsageChecker
		{
			internal System.Threading.Timer UsageTimer;
			/// <summary>
			/// Static handle to the active checker. ReleaseInstance clears it after stopping the
			/// timer.
			/// </summary>
			internal static KeyLicenseProvider.UsageChecker Instance;
			KeyLicenseProvider.LicenseState policy;
			KeyLicenseProvider.LicenseRecord state;
			Type assemblyType;
			byte[] keyPartA;
			byte[] keyPartB;
			public void ReleaseInstance()
			{
				if (UsageTimer != null)
					UsageTimer.Dispose();
				Instance = null;
			}
			public UsageChecker(KeyLicenseProvider.LicenseState licensePolicy, KeyLicenseProvider.LicenseRecord licenseRecord, Type licensedType, byte[] firstKeyPart, byte[] secondKeyPart)
			{
				keyPartA = new byte[0];
				keyPartB = new byte[0];
				policy = licensePolicy;
				state = licenseRecord;
				assemblyType = licensedType;
				keyPartA = firstKeyPart;
				keyPartB = secondKeyPart;
			}
			internal void CheckUsage(object stateInfo)
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(KeyLicenseProvider.SyncLockA, ref lockTaken);
					// Every tick counts as one run. The count is pushed to the licence store
					// before persistence, so the store matches the record even if every write
					// below fails.
					state.SecondNumber++;
					LicenseStore.Manager.GetInstance().SetRunsUsed(state.SecondNumber);
					try
					{
						string keyRoot = KeyLicenseProvider.RecordKeys.LookupKey01;
						string keyName = KeyLicenseProvider.LicenseType + ResourceStrings.StringLookup.Get(11384);
						RegistryKey hive = Registry.CurrentUser;
						if (KeyLicenseProvider.UseLocalMachine())
							hive = Registry.LocalMachine;
						RegistryKey key = hive.OpenSubKey(keyRoot + keyName, false);
						if (key == null)
						{
							hive = Registry.CurrentUser;
							if (KeyLicenseProvider.UseLocalMachine())
								hive = Registry.LocalMachine;
							key = hive.CreateSubKey(keyRoot + keyName);
						}
						hive = Registry.CurrentUser;
						if (KeyLicenseProvider.UseLocalMachine())
							hive = Registry.LocalMachine;
						key = hive.OpenSubKey(keyRoot + keyName, true);
						if (key != null)
						{
							key.SetValue(ResourceStrings.StringLookup.Get(11390), state.EncryptRecord(keyPartA, keyPartB));
							key.Close();
						}
					}
					catch
					{
					}
					try
					{
						if (ResourceStrings.StringLookup.GetAssemblyPath(assemblyType.Assembly).ToString().Length > 0)
						{
							if (File.Exists(ResourceStrings.StringLookup.GetAssemblyPath(assemblyType.Assembly).ToString()))
								KeyLicenseProvider.WriteLicenseFile(Path.GetDirectoryName(ResourceStrings.StringLookup.GetAssemblyPath(assemblyType.Assembly).ToString()), KeyLicenseProvider.LicenseKey2, state.EncryptRecord(keyPartA, keyPartB));
						}
					}
					catch
					{
					}
					try
					{
						FileStream stream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + KeyLicenseProvider.RecordKeys.LookupKey04 + KeyLicenseProvider.LicenseKey2, FileMode.Create, FileAccess.ReadWrite);
						byte[] data = System.Text.Encoding.Unicode.GetBytes(state.EncryptRecord(keyPartA, keyPartB));
						stream.Write(data, 0, data.Length);
						stream.Close();
					}
					catch
					{
					}
					// Run expiry triggers at equality. Example: with StateNumber07 at 10, the
					// tenth call expires the licence and the message shows 0 runs left.
					if (state.SecondNumber >= policy.StateNumber07)
					{
						if (policy != null && policy.IsFullLicense)
							LicenseStore.Manager.GetInstance().SetStatus(LicenseStatus.Status.FullVersionExpired);
						else
							LicenseStore.Manager.GetInstance().SetStatus(LicenseStatus.Status.EvaluationExpired);
						if (LicenseStore.Manager.GetInstance().GetStorageMode() == LicenseStorage.StorageMode.HDD)
							LicenseStore.Manager.GetInstance().SaveToDisk(LicenseStore.Manager.GetInstance().GetLicenseData());
						if (LicenseStore.Manager.GetInstance().GetStorageMode() == LicenseStorage.StorageMode.ExternalAssembly)
							LicenseStore.Manager.GetInstance().SaveToAssembly(LicenseStore.Manager.GetInstance().GetLicenseData());
						// The usage timer is disposed before the message, so no further runs are
						// counted once expired.
						UsageTimer.Dispose();
						if (policy.StateFlag37)
						{
							int runsLeft = policy.StateNumber07 - state.SecondNumber;
							if (runsLeft < 0)
								runsLeft = 0;
							string message = policy.StateText11;
							message = message.Replace(KeyLicenseProvider.RecordKeys.LookupKeyRuns, state.SecondNumber.ToString());
							message = message.Replace(KeyLicenseProvider.RecordKeys.LookupKey25, policy.StateNumber07.ToString());
							message = message.Replace(KeyLicenseProvider.RecordKeys.LookupKey16, runsLeft.ToString());
							if (policy.StateFlag29)
							{
								KeyLicenseProvider.ShutdownWatcher.ShutdownTimer = new System.Threading.Timer(new System.Threading.TimerCallback(new KeyLicenseProvider.ShutdownWatcher().OnShutdownTick), null, 90000, 30000);
								try
								{
									KeyLicenseProvider.EnableWindow(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle, false);
								}
								catch
								{
								}
							}
							KeyLicenseProvider.ShowMessage(message);
						}

						// Unlike ExpiryChecker, there is no return after termination. The lock is
						// released when the method falls through to the finally.
						if (policy.StateFlag29)
						{
							try
							{
								KeyLicenseProvider.TerminateProcess(KeyLicenseProvider.GetCurrentProcess(), 1);
							}
							catch
							{
							}
						}
					}
				}
				finally
				{
					if (lockTaken)
						System.Threading.Monitor.Exit(KeyLicenseProvider.SyncLockA);
				}
			}

		}
		
		/// <summary>
		/// The attribute ties this class to KeyLicenseProvider. LicenseManager.Validate throws a
		/// LicenseException when no valid licence can be granted for the given type.
		/// </summary>
		[LicenseProvider(typeof(KeyLicenseProvider))]
		private class LicenseValidator
		{
            private void ValidateLicense()
            {
                LicenseManager.Validate(typeof(KeyLicenseProvider));
            }
        }
		
		/// <summary>
		/// A License whose key is fixed at construction. The owner reference is only stored, and
		/// Dispose releases nothing.
		/// </summary>
		private class ProviderLicense : License
	    {
            private object owner;
            private string licenseKey;

            public ProviderLicense(object licenseOwner, string key)
            {
                owner = licenseOwner;
                licenseKey = key;
            }

            public override string LicenseKey
            {
                get { return licenseKey; }
            }

            public override void Dispose()
            {

            }
        }
		
		internal partial class LicenseRsa : RSA
	    {
	        private const int ModeOne = 1;
	        private const int ModeTwo = 2;
	        static byte[] CipherSeedA = null;
	        static byte[] CipherSeedB = null;
	        /// <summary>
	        /// Length in bytes that every input and output block of EncryptValue2 and DecryptValue2
	        /// must have.
	        /// </summary>
	        private int keyLengthBytes ;
	        private BigNumber modulus;
	        private BigNumber exponent;
	        private BigNumber primeP;
	        private BigNumber exponentP;
	        private BigNumber exponentDP;
	        private BigNumber coefficient;
	        private BigNumber coefficient2;
	        private BigNumber privateExponent;

	        public LicenseRsa() : base()
	        {
	            // The default is 256 bytes, which is a 2048-bit key.
	            keyLengthBytes = 256;
	        }

	        public LicenseRsa(int keySizeBits) : base()
	        {
	            // Bits are converted to bytes by integer division. Example: 1024 gives 128.
	            keyLengthBytes = keySizeBits / 8;
	        }

	        /// <summary>
	        /// Every key part is cleared first so a value from an earlier key cannot survive a
	        /// partial document. Setting XmlResolver to null stops external resources from being
	        /// resolved.
	        /// </summary>
	        public override void FromXmlString(string xmlString)
	        {
	            StringReader stringReader = new StringReader(xmlString);
	            XmlTextReader reader = new XmlTextReader(stringReader);
	            reader.XmlResolver = null;
	            privateExponent = null;
	            modulus = exponent = primeP = exponentP = exponentDP = coefficient = coefficient2 = null;

	            while (true)
	            {
	                switch (reader.MoveToContent())
	                {
	                    case XmlNodeType.Element:
	                        {
	                            string name = reader.Name;
	                            // Each element name is tried against the known key-part names in
	                            // turn. On a match the helper fills that field and the loop moves
	                            // on to the next node.
	                            if (ReadBigNumberElement(reader, name, ResourceStrings.StringLookup.Get(11396), ref modulus))
	                                continue;
	                            if (ReadBigNumberElement(reader, name, ResourceStrings.StringLookup.Get(11414), ref exponent))
	                                continue;
	                            if (ReadBigNumberElement(reader, name, ResourceStrings.StringLookup.Get(11434), ref primeP))
	                                continue;
	                            if (ReadBigNumberElement(reader, name, ResourceStrings.StringLookup.Get(11440), ref exponentP))
	                                continue;
	                            if (ReadBigNumberElement(reader, name, ResourceStrings.StringLookup.Get(11446), ref exponentDP))
	                                continue;
	                            if (ReadBigNumberElement(reader, name, ResourceStrings.StringLookup.Get(11454), ref coefficient))
	                                continue;
	                            if (ReadBigNumberElement(reader, name, ResourceStrings.StringLookup.Get(11462), ref coefficient2))
	                                continue;
	                            if (ReadBigNumberElement(reader, name, ResourceStrings.StringLookup.Get(11482), ref privateExponent))
	                                continue;
	                            // Elements with unrecognised names are skipped by reading past
	                            // their text.
	                            reader.ReadString();
	                            continue;
	                        }
	                    case XmlNodeType.EndElement:
	                        {
	                            reader.ReadEndElement();
	                            continue;
	                        }
	                    // Reaching None means the input is exhausted, so parsing ends normally.
	                    // Any node type other than element, end element or None raises
	                    // ArgumentException.
	                    case XmlNodeType.None:
	                        return;
	                    default:
	                        throw new ArgumentException();
	                }
	            }
	        }

	        /// <summary>
	        /// Modulus and Exponent are always converted. The remaining parts stay null when
	        /// absent, so a public-only key clears any earlier private parts. Q is kept in
	        /// exponentP, DQ in coefficient and InverseQ in coefficient2.
	        /// </summary>
	        public override void ImportParameters(RSAParameters parameters)
	        {
	            modulus = new BigNumber(parameters.Modulus);
	            exponent = new BigNumber(parameters.Exponent);
	            primeP = !object.ReferenceEquals(parameters.P, null) ? new BigNumber(parameters.P) : null;
	            exponentP = !object.ReferenceEquals(parameters.Q, null) ? new BigNumber(parameters.Q) : null;
	            exponentDP = !object.ReferenceEquals(parameters.DP, null) ? new BigNumber(parameters.DP) : null;
	            coefficient = !object.ReferenceEquals(parameters.DQ, null) ? new BigNumber(parameters.DQ) : null;
	            coefficient2 = !object.ReferenceEquals(parameters.InverseQ, null) ? new BigNumber(parameters.InverseQ) : null;
	            privateExponent = !object.ReferenceEquals(parameters.D, null) ? new BigNumber(parameters.D) : null;
	        }

	        public override RSAParameters ExportParameters(bool includePrivateParameters)
	        {
	            RSAParameters parameters = new RSAParameters();
	            parameters.Modulus = modulus.ToByteArray();
	            parameters.Exponent = exponent.ToByteArray();
	            if (includePrivateParameters)
	            {
	                parameters.P = primeP.ToByteArray();
	                parameters.Q = exponentP.ToByteArray();
	                parameters.DP = exponentDP.ToByteArray();
	                parameters.DQ = coefficient.ToByteArray();
	                parameters.InverseQ = coefficient2.ToByteArray();
	                parameters.D = privateExponent.ToByteArray();
	            }
	            return parameters;
	        }

	        /// <summary>
	        /// Raw RSA with no padding scheme: the block must be exactly keyLengthBytes long and
	        /// numerically below the modulus. It is raised to the public exponent modulo the
	        /// modulus.
	        /// </summary>
	        public byte[] EncryptValue2(byte[] data)
	        {
	            if (data.Length != keyLengthBytes) throw new ArgumentException(ResourceStrings.StringLookup.Get(11488));

	            if (object.ReferenceEquals(modulus, null)) throw new ArgumentException(ResourceStrings.StringLookup.Get(11560));

	            BigNumber value = new BigNumber(data);
	            if (value >= modulus) throw new ArgumentException(ResourceStrings.StringLookup.Get(11586));

	            value = value.ModPow(exponent, modulus);
	            var result = value.ToByteArray();
	            // ToByteArray can return fewer bytes than the key length when the result has
	            // leading zeros, so PadLeft restores the fixed block size. Example: a 255-byte
	            // result becomes 256 bytes.
	            return PadLeft(result, keyLengthBytes);
	        }

	        /// <summary>
	        /// Mirror of EncryptValue2 using the private exponent, which must have been loaded
	        /// through the XML or a private import.
	        /// </summary>
	        public byte[] DecryptValue2(byte[] data)
	        {
	            if (data.Length != keyLengthBytes) throw new ArgumentException(ResourceStrings.StringLookup.Get(11632));

	            if (object.ReferenceEquals(privateExponent, null)) throw new ArgumentException(ResourceStrings.StringLookup.Get(11704));

	            BigNumber value = new BigNumber(data);
	            if (value >= modulus) throw new ArgumentException(ResourceStrings.StringLookup.Get(11746));

	            value = value.ModPow(privateExponent, modulus);
	            var result = value.ToByteArray();
	            return PadLeft(result, keyLengthBytes);
	        }

	        /// <summary>
	        /// Checks that P times Q equals the modulus and that the public exponent is coprime
	        /// with (P-1)(Q-1). Example: P 5 and Q 11 give modulus 55 and phi 40, so exponent 3
	        /// passes and exponent 5 fails with gcd 5.
	        /// </summary>
	        public bool HasValidPrimes()
	        {
	            BigNumber product = primeP * exponentP;
	            if (product != modulus) return false;

	            BigNumber pMinusOne = primeP - (BigNumber)1;
	            BigNumber qMinusOne = exponentP - (BigNumber)1;
	            BigNumber phi = pMinusOne * qMinusOne;
	            var divisor = exponent.Gcd(phi);
	            if (divisor != 1u) return false;

	            return true;
	        }
	    }
	}
}
