/*
 * Gives the license provider's shared static fields their starting values: empty caches, empty
 * strings, cleared flags and blank byte buffers.
 */
using System.Collections;
using System.ComponentModel;

namespace Licensing
{
	internal partial class KeyLicenseProvider : LicenseProvider
	{
		/// <summary>
		/// Runs once, before the type's first use, so these defaults are set before any license
		/// check reads them.
		/// </summary>
		static KeyLicenseProvider()
		{
			SyncLockA = new object();
			SyncLockB = new object();
			// Both caches start empty, and a SortedList keeps its entries ordered by key.
			licenseCache = new SortedList();
			keyCache = new SortedList();
			isInitialized = false;
			isValidated = false;
			PublicKey = new byte[0];
			// Unlike PublicKey, these buffers start at fixed lengths, filled with zeros.
			LicenseData = new byte[32];
			SignatureData = new byte[16];
			ProductName = "";
			encryptedKey = new byte[0];
			// This is the one reference field left null rather than empty, so readers must check
			// for null.
			machineId = null;
			LicenseKey2 = "";
			LicenseType = "";
			licenseFilePath = "";
			hasLicenseFile = false;
			activationCode = "";
			isActivated = false;
			productVersion = "";
			isTrial = false;
			registrationName = "";
			isChecked = false;
			hardwareId = "";
			isHardwareBound = false;
			expiryText = "";
			isExpired = false;
			fileHashText = "";
			isFileVerified = false;
			checksumText = "";
			isChecksumValid = false;
			lastMessage = "";
			isLicensed = false;
		}
	}
}
