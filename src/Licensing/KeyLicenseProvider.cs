/*
 * Declares the native Windows entry points and the fields of a LicenseProvider subclass, and
 * nothing here runs on its own. The imports cover enabling or disabling a window, finding a
 * module's file path, ending the current process, raw handle-based file I/O, and reading network
 * adapter information. Almost all state is static and so shared across every instance, with the
 * exception of the five hash words, which each instance holds separately.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace Licensing
{
	[DesignTimeVisible(false)]
	internal partial class KeyLicenseProvider : LicenseProvider
	{
		/// <summary>
		/// The returned bool reports the window's previous state (true if it had been disabled),
		/// not whether the call succeeded.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "EnableWindow")]
		internal static extern bool EnableWindow(IntPtr windowHandle, bool enable);

		/// <summary>
		/// The size argument is the StringBuilder's capacity in characters. A zero module handle
		/// yields the path of the running executable.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "GetModuleFileName", SetLastError = true)]
		public static extern uint GetModuleFileName([In] IntPtr moduleHandle, [Out] StringBuilder fileName, [In][MarshalAs(UnmanagedType.U4)] int size);

		[DllImport("kernel32.dll", EntryPoint = "TerminateProcess", CharSet = CharSet.Auto, SetLastError = true)]
		internal static extern bool TerminateProcess(IntPtr processHandle, int exitCode);

		/// <summary>
		/// Returns a pseudo-handle for the calling process that needs no CloseHandle, so it can be
		/// passed straight to TerminateProcess.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "GetCurrentProcess", CharSet = CharSet.Ansi, SetLastError = true)]
		internal static extern IntPtr GetCurrentProcess();

		/// <summary>
		/// These handle-based file imports take the handle as uint rather than IntPtr, so they pair
		/// with the uint-returning CreateFile overload.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetFileSize", SetLastError = true)]
		private static extern uint GetFileSize(uint fileHandle, IntPtr fileSizeHigh);

		[DllImport("kernel32", EntryPoint = "ReadFile", SetLastError = true)]
		private static extern uint ReadFile(uint fileHandle, byte[] buffer, uint bytesToRead, ref uint bytesRead, IntPtr overlapped);

		[DllImport("kernel32", EntryPoint = "CreateFile", SetLastError = true)]
		private static extern uint CreateFile(string fileName, uint desiredAccess, uint shareMode, IntPtr securityAttributes, uint creationDisposition, uint flagsAndAttributes, IntPtr templateFile);

		/// <summary>
		/// This overload returns IntPtr and omits SetLastError, so Marshal.GetLastWin32Error is not
		/// reliable after calling it.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "CreateFile")]
		private static extern IntPtr CreateFile(string fileName, uint desiredAccess, int shareMode, IntPtr securityAttributes, int creationDisposition, int flagsAndAttributes, IntPtr templateFile);

		[DllImport("kernel32.dll", EntryPoint = "WriteFile", SetLastError = true)]
		private static extern bool WriteFile(uint fileHandle, byte[] buffer, uint bytesToWrite, ref uint bytesWritten, IntPtr overlapped);

		[DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
		private static extern bool CloseHandle(uint handle);

		/// <summary>
		/// With a buffer that is too small, the call writes the size it needs back into
		/// bufferLength, so callers typically call it twice.
		/// </summary>
		[DllImport("iphlpapi.dll", EntryPoint = "GetAdaptersInfo", CharSet = CharSet.Ansi)]
		internal static extern int GetAdaptersInfo(IntPtr adapterInfo, ref long bufferLength);

		internal static object SyncLockA;

		internal static object SyncLockB;

		private const int SeedPrimary = 1718264361;

		private const double InverseIntRange = 4.656612873077393e-10;

		private const double InverseUIntRange = 2.3283064365386963e-10;

		private const uint KeyMultiplierA = 842502087u;

		private const uint KeyMultiplierB = 3579807591u;

		private const uint KeyMultiplierC = 273326509u;

		private const uint BitThirty = 1073741824u;

		private const uint BitThirtyOne = 2147483648u;

		private const uint LevelOne = 1u;

		private const uint LevelTwo = 2u;

		private const uint ShareRead = 1u;

		private const uint ShareWrite = 2u;

		private const uint ShareDelete = 3u;

		private const uint ShareAll = 4u;

		/// <summary>
		/// A SortedList keeps its keys in order and throws on Add with a key that is already
		/// present.
		/// </summary>
		private static SortedList licenseCache;

		private static SortedList keyCache;

		private static bool isInitialized;

		private static bool isValidated;

		internal static byte[] PublicKey;

		/// <summary>
		/// These five words are instance fields, unlike the surrounding static state, so each
		/// provider instance carries its own hash state.
		/// </summary>
		private uint hashState1;

		private uint hashState2;

		private uint hashState3;

		private uint hashState4;

		private uint hashState5;

		internal static byte[] LicenseData;

		internal static byte[] SignatureData;

		internal static string ProductName;

		private static System.Timers.Timer checkTimer;

		private static DateTime lastCheckTime;

		private static byte[] encryptedKey;

		private static string machineId;

		internal static string LicenseKey2;

		internal static string LicenseType;

		private static string licenseFilePath;

		private static bool hasLicenseFile;

		private static string activationCode;

		private static bool isActivated;

		private static string productVersion;

		private static bool isTrial;

		private static string registrationName;

		private static bool hasRegistration;

		private static string hardwareId;

		private static bool isHardwareBound;

		private static string expiryText;

		private static bool isExpired;

		private static string fileHashText;

		private static bool isFileVerified;

		private static string checksumText;

		private static bool isChecksumValid;

		private static string lastMessage;

		private static bool isLicensed;
	}
}
