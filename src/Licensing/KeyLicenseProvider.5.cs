/*
 * Builds, encrypts and reads back a small license record, and adds static forwarding helpers to
 * the KeyLicenseProvider partial class. LicenseRecord.EncryptRecord writes each field as a name
 * followed by its value, using the names held in RecordKeys. It encrypts the UTF-16 bytes with
 * Rijndael in CBC mode under a caller-supplied key and IV and returns Base64. DecryptAndParse
 * reverses these steps and assigns each recognised name's value back to its field. Both directions
 * read the same RecordKeys strings, which are filled once from StringLookup, so a record only
 * parses back when both sides see the same lookup results.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using System.Security.Cryptography;

using ResourceStrings;
using RecordAccessor;
using App.Support;

namespace Licensing
{
  internal partial class KeyLicenseProvider : LicenseProvider {
    /// <summary>
    /// Each ForwardSet method casts its first argument to FlagSetter and passes the second argument
    /// straight on. An argument of the wrong type throws InvalidCastException, and a null argument
    /// throws NullReferenceException. NoInlining keeps each forwarder as its own method rather than
    /// folding it into the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ForwardSetFlagOne(object a, bool b) => ((FlagSetter)a).eb2twsYsoO4(b);
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ForwardSetFlagTwo(object a, bool b) => ((FlagSetter)a).exDtwZ9Mv2J(b);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ForwardSetFlagThree(object a, bool b) => ((FlagSetter)a).eHNtwbQf7no(b);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ForwardSetFlagFour(object a, bool b) => ((FlagSetter)a).epBtwn6LxGS(b);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ForwardSetFlagFive(object a, bool b) => ((FlagSetter)a).efwtwVvJyqx(b);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ForwardSetFlagSix(object a, bool b) => ((FlagSetter)a).epbtwo9ZFbd(b);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ForwardSetFlagSeven(object a, bool b) => ((FlagSetter)a).e6ttwhdbqQS(b);

    /// <summary>
    /// Same pattern as the flag forwarders, but it passes an int instead of a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ForwardSetLevel(object a, int b) => ((FlagSetter)a).eIFtw7BH1eV(b);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ForwardSetFlagEight(object a, bool b) => ((FlagSetter)a).e6ptwDfUNZx(b);

    /// <summary>
    /// Casts to e7T7SQih0dYpueAyd5q and calls ReleaseInstance. It fails with the same exceptions as
    /// the forwarders if the argument is null or of another type.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void InvokeFirstAction(object a) => ((e7T7SQih0dYpueAyd5q)a).ReleaseInstance();
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void InvokeSecondAction(object a) => ((SecondActionTarget)a).eqotMlnqnWc();
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void InvokeThirdAction(object a) => ((ThirdActionTarget)a).elOtMBktlXs();
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void InvokeFourthAction(object a) => ((ExpiryChecker)a).e1ctYvxyEic();
    
    /// <summary>
    /// The name comes back typed as object, so the caller must cast it to string.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetProcessName(object a) => ((Process)a).ProcessName;
    
    /// <summary>
    /// The result is the Process[] from the framework call, boxed as object. The array is empty
    /// when no running process has that name.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetProcessesByName(object a) { return Process.GetProcessesByName((string)a); }

    /// <summary>
    /// Math.Abs throws OverflowException for int.MinValue, because its positive value does not fit
    /// in an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int AbsoluteValue(int a) { return Math.Abs(a); }

    /// <summary>
    /// Returns a negative number, zero or a positive number. DateTime.Compare looks only at ticks,
    /// so the Kind of either value has no effect.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int CompareDates(DateTime a, DateTime b) { return DateTime.Compare(a, b); }

    /// <summary>
    /// Equal dates count as "at or after": for two identical values this returns true.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsDateAtOrAfter(DateTime a, DateTime b) { return a >= b; }

    /// <summary>
    /// Returns a constant; calls to it carry no information about state.
    /// </summary>
    internal static bool AlwaysTrue() => true;

    internal static bool AlwaysFalse() => false;

    /// <summary>
    /// The mode has to be set before CreateEncryptor2 is called, because an encryptor uses the mode
    /// in force when it is created.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetCipherMode(object a,CipherMode b) => ((SymmetricAlgorithm)a).Mode = b;

    /// <summary>
    /// b is the key and c the IV. The call fails if their lengths are not valid for the algorithm.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object CreateEncryptor2(object a, object b, object c) => ((SymmetricAlgorithm)a).CreateEncryptor((byte[])b,(byte[])c);

    /// <summary>
    /// Encoding.Unicode is UTF-16 little-endian, the same encoding LicenseRecord uses in both
    /// directions.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetUnicodeEncoding() { return Encoding.Unicode; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetBytesFromEncoding(object a, object b) => ((Encoding)a).GetBytes((string)b);

    /// <summary>
    /// Writes e bytes of b, starting at offset c.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void WriteBytesToStream(object a, object b, int c, int e) => ((Stream)a).Write((byte[])b, c, e);

    /// <summary>
    /// Pads and writes the last cipher block. A memory stream read before this call is missing the
    /// final block.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void FlushCryptoStream(object a) => ((CryptoStream)a).FlushFinalBlock();

    /// <summary>
    /// MemoryStream.ToArray still returns the data after the stream has been closed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object MemoryStreamToArray(object a) => ((MemoryStream)a).ToArray();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CloseStream(object a) => ((Stream)a).Close();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ToBase64String(object a) { return Convert.ToBase64String((byte[])a); }

    internal static bool AlwaysTrueStub() => true;

    internal static bool AlwaysFalseStub() => false;

    /// <summary>
    /// Holds the names that label each value inside a serialized LicenseRecord.
    /// </summary>
    internal class RecordKeys {
      internal static string LookupKey01;
      internal static string LookupKey02;
      internal static string LookupKey03;
      internal static string LookupKey04;
      internal static string LookupKey05;
      internal static string LookupKey06;
      internal static string LookupKey07;
      internal static string LookupKey08;
      internal static string LookupKey09;
      internal static string LookupKey10;
      internal static string LookupKey11;
      internal static string LookupKey12;
      internal static string LookupKey13;
      internal static string LookupKey14;
      internal static string LookupKey15;
      internal static string LookupKey16;
      internal static string LookupKey17;
      internal static string LookupKey18;
      internal static string LookupKey19;
      internal static string LookupKey20;
      internal static string LookupKey21;
      internal static string LookupKey22;
      internal static string LookupKey23;
      internal static string LookupKey24;
      internal static string LookupKey25;
      /// <summary>
      /// FirstIntKey through FlagKey are the ten names that LicenseRecord writes and matches.
      /// </summary>
      internal static string FirstIntKey;
      internal static string SecondIntKey;
      internal static string ThirdIntKey;
      internal static string FourthIntKey;
      internal static string UlongValueKey;
      internal static string FirstDateKey;
      internal static string SecondDateKey;
      internal static string TextValueKey;
      internal static string ThirdDateKey;
      internal static string FlagKey;
      internal static string LookupKey36;
      internal static string LookupKey37;


      public RecordKeys() => AppInitializer.Initialize();

      /// <summary>
      /// Runs once, before RecordKeys is first used, and calls AppInitializer.Initialize before any
      /// lookup.
      /// </summary>
      static RecordKeys() {
        AppInitializer.Initialize();
        LookupKey01 = StringLookup.eE1cxy6I58(4600);
        LookupKey02 = StringLookup.eE1cxy6I58(4646);
        LookupKey03 = StringLookup.eE1cxy6I58(4662);
        LookupKey04 = StringLookup.eE1cxy6I58(4712);
        LookupKey05 = StringLookup.eE1cxy6I58(4752);
        LookupKey06 = StringLookup.eE1cxy6I58(4784);
        LookupKey07 = StringLookup.eE1cxy6I58(4822);
        LookupKey08 = StringLookup.eE1cxy6I58(4864);
        LookupKey09 = StringLookup.eE1cxy6I58(4906);
        LookupKey10 = StringLookup.eE1cxy6I58(4944);
        LookupKey11 = StringLookup.eE1cxy6I58(4982);
        LookupKey12 = StringLookup.eE1cxy6I58(5028);
        LookupKey13 = StringLookup.eE1cxy6I58(5062);
        LookupKey14 = StringLookup.eE1cxy6I58(5124);
        LookupKey15 = StringLookup.eE1cxy6I58(5156);
        LookupKey16 = StringLookup.eE1cxy6I58(5182);
        LookupKey17 = StringLookup.eE1cxy6I58(5212);
        LookupKey18 = StringLookup.eE1cxy6I58(5236);
        LookupKey19 = StringLookup.eE1cxy6I58(5274);
        LookupKey20 = StringLookup.eE1cxy6I58(5306);
        LookupKey21 = StringLookup.eE1cxy6I58(5348);
        LookupKey22 = StringLookup.eE1cxy6I58(5384);
        LookupKey23 = StringLookup.eE1cxy6I58(5422);
        LookupKey24 = StringLookup.eE1cxy6I58(5456);
        LookupKey25 = StringLookup.eE1cxy6I58(5492);
        FirstIntKey = StringLookup.eE1cxy6I58(5520);
        SecondIntKey = StringLookup.eE1cxy6I58(5526);
        ThirdIntKey = StringLookup.eE1cxy6I58(5532);
        FourthIntKey = StringLookup.eE1cxy6I58(5538);
        UlongValueKey = StringLookup.eE1cxy6I58(5544);
        FirstDateKey = StringLookup.eE1cxy6I58(5550);
        SecondDateKey = StringLookup.eE1cxy6I58(5556);
        TextValueKey = StringLookup.eE1cxy6I58(5562);
        ThirdDateKey = StringLookup.eE1cxy6I58(5568);
        FlagKey = StringLookup.eE1cxy6I58(5574);
        LookupKey36 = StringLookup.eE1cxy6I58(5580);
        LookupKey37 = StringLookup.eE1cxy6I58(5588);
      }
    }

    /// <summary>
    /// Holds the decrypted license values and converts them to and from the encrypted Base64 form.
    /// </summary>
    internal class LicenseRecord {
      internal DateTime FirstDate;
      internal DateTime SecondDate;
      internal DateTime ThirdDate;
      internal int FirstNumber;
      internal int SecondNumber;
      internal int ThirdNumber;
      internal ulong LargeValue;
      internal int FourthNumber;
      internal string TextValue;
      internal bool IsEnabled;
      /// <summary>
      /// Scratch buffer for EncryptRecord. It holds plain text while the record is being built and
      /// the Base64 result afterwards.
      /// </summary>
      private string recordText;

      /// <summary>
      /// Sets the defaults that any field missing from a parsed record keeps: today at midnight for
      /// FirstDate and SecondDate, 1700-01-01 for ThirdDate, 1 for ThirdNumber, IsEnabled true, and
      /// empty text.
      /// </summary>
      public LicenseRecord(){ 
        AppInitializer.Initialize();
        FirstDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        SecondDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        ThirdDate = new DateTime(1700, 1, 1);
        ThirdNumber = 1;
        TextValue = ""; 
        IsEnabled = true;
        recordText = "";
      }
      
      /// <summary>
      /// a is Base64 ciphertext, b the key and c the IV. Base64 and decryption errors happen before
      /// the try block and reach the caller as exceptions. Only failures while converting values
      /// return false.
      /// </summary>
      internal bool DecryptAndParse(string a, byte[] b, byte[] c) {
        byte[] e = Convert.FromBase64String(a);
        // RijndaelManaged defaults to a 128-bit block with PKCS7 padding. The key must be 16, 24
        // or 32 bytes and the IV 16 bytes.
        var k = new RijndaelManaged();
				k.Mode = CipherMode.CBC;
        var q = k.CreateDecryptor(b, c);
        var g = new MemoryStream();
        var h = new CryptoStream(g, q, CryptoStreamMode.Write);
        h.Write(e, 0, e.Length);
        // Completing the final block removes the padding. A wrong key usually fails here with a
        // CryptographicException.
        h.FlushFinalBlock();
        byte[] u = g.ToArray();
        g.Close();
        h.Close();
        // Decodes as UTF-16 to match EncryptRecord. The parameter a is reused to hold the plain
        // text.
        a = Encoding.Unicode.GetString(u, 0, u.Length);
        try {
          // Even positions hold names and odd positions hold values. With 5 parts, i runs over 0
          // and 1, pairing parts 0 with 1 and 2 with 3; part 4 is ignored. Unknown names are
          // skipped, and a repeated name keeps its last value.
          string[] m = a.Split('|');
          for(int i=0;i<m.Length/2;i++)
                  if(m[i*2] == RecordKeys.FirstIntKey) FirstNumber = ParseInt(m[i*2+1]);
            else  if(m[i*2] == RecordKeys.SecondIntKey) SecondNumber = ParseInt(m[i*2+1]);
            else  if(m[i*2] == RecordKeys.ThirdIntKey) ThirdNumber = ParseInt(m[i*2+1]);
            else  if(m[i*2] == RecordKeys.FourthIntKey) FourthNumber = ParseInt(m[i*2+1]);
            else  if(m[i*2] == RecordKeys.UlongValueKey) LargeValue = ParseUlong(m[i*2+1]);
            else  if(m[i*2] == RecordKeys.FirstDateKey) FirstDate = ParseDate(m[i*2+1]);
            else  if(m[i*2] == RecordKeys.SecondDateKey) SecondDate = ParseDate(m[i*2+1]);
            else  if(m[i*2] == RecordKeys.ThirdDateKey) ThirdDate = ParseDate(m[i*2+1]);
            else  if(m[i*2] == RecordKeys.FlagKey) IsEnabled = IsTrueText(m[i*2+1]);
            else  if(m[i*2] == RecordKeys.TextValueKey) TextValue = m[i*2+1];
        } catch{
          // Fields assigned before the failing pair keep their new values, so a false result can
          // leave the record partly updated.
          return false;
        }
        return true;
      }

      /// <summary>
      /// Exact, case-sensitive match against a single lookup string. Any other text, including
      /// null, gives false.
      /// </summary>
      internal bool IsTrueText(string a) {
       	if(a==StringLookup.eE1cxy6I58(5594)) return true;
        return false;
      }

      /// <summary>
      /// Convert.ToInt32 returns 0 for null. It throws FormatException for non-numeric text and
      /// OverflowException for out-of-range text, which DecryptAndParse turns into false.
      /// </summary>
      internal int ParseInt(string a) => Convert.ToInt32(a);

      /// <summary>
      /// Text for a negative number throws OverflowException, since the result is unsigned.
      /// </summary>
      internal ulong ParseUlong(string a) => Convert.ToUInt64(a);

      /// <summary>
      /// Reads fixed positions: four year digits, then two month digits, then two day digits.
      /// "17000101" gives year 1700, month 1, day 1. Text shorter than 8 characters throws
      /// ArgumentOutOfRangeException, characters after the eighth are ignored, and an impossible
      /// month or day throws.
      /// </summary>
      internal DateTime ParseDate(string a) {
        string b = a.Substring(0, 4);
        string c = a.Substring(4, 2);
        string d = a.Substring(6, 2);
        return new DateTime(Convert.ToInt32(b), Convert.ToInt32(c), Convert.ToInt32(d));
      }

      /// <summary>
      /// a is the key and b the IV. Resetting recordText first keeps output from an earlier call
      /// out of this record. Fields are written in a fixed order, though parsing does not depend on
      /// that order.
      /// </summary>
      internal string EncryptRecord(byte[] a, byte[] b) {
        recordText = "";
        AppendField(RecordKeys.FirstIntKey);
        AppendValue(FirstNumber);
        AppendField(RecordKeys.SecondIntKey);
        AppendValue(SecondNumber);
        AppendField(RecordKeys.ThirdIntKey);
        AppendValue(ThirdNumber);
        AppendField(RecordKeys.FourthIntKey);
        AppendValue(FourthNumber);
        AppendField(RecordKeys.UlongValueKey);
        AppendValue(LargeValue);
        AppendField(RecordKeys.FirstDateKey);
        AppendValue(FirstDate);
        AppendField(RecordKeys.SecondDateKey);
        AppendValue(SecondDate);
        AppendField(RecordKeys.ThirdDateKey);
        AppendValue(ThirdDate);
        AppendField(RecordKeys.FlagKey);
        AppendValue(IsEnabled);
        AppendField(RecordKeys.TextValueKey);
        AppendValue(TextValue);
        // Encodes as UTF-16 so that DecryptAndParse's Encoding.Unicode.GetString recovers the same
        // text.
        byte[] c = Encoding.Unicode.GetBytes(recordText);
        RijndaelManaged d = new RijndaelManaged();
				d.Mode = CipherMode.CBC;
        var f = d.CreateEncryptor(a, b);
        var g = new MemoryStream();
        var h = new CryptoStream(g, f, CryptoStreamMode.Write);
        h.Write(c, 0, c.Length);
        h.FlushFinalBlock();
        byte[] u = g.ToArray();
        g.Close();
        h.Close();
        // The Base64 result replaces the plain text in recordText and is also returned.
        recordText = Convert.ToBase64String(u);
        return recordText;
      }
      
      /// <summary>
      /// Adds a separator only when text already exists, so the record never begins with a
      /// separator.
      /// </summary>
      internal void AppendField(string a) {
        if(recordText.Length>0) recordText += StringLookup.eE1cxy6I58(5600);
        recordText += a;
      }
      
      /// <summary>
      /// Puts a separator between the preceding name and this value, then appends the value
      /// formatted for its runtime type.
      /// </summary>
      internal void AppendValue(object a) {
        recordText += StringLookup.eE1cxy6I58(5606);

        if(a is int) { recordText += ((int)a).ToString(); return; }
        // The year, month and day are formatted with lookup format strings. ParseDate reads them
        // back at fixed widths of 4, 2 and 2, so the formats must produce exactly those widths.
        if(a is DateTime) { recordText += ((DateTime)a).Year.ToString(StringLookup.eE1cxy6I58(5612))+((DateTime)a).Month.ToString(StringLookup.eE1cxy6I58(5620))+((DateTime)a).Day.ToString(StringLookup.eE1cxy6I58(5628)); return; }
        if(a is ulong) { recordText += ((ulong)a).ToString(); return; }
        if(a is string) { recordText += ((string)a).ToString(); return; }
        // A bool is written as one of two lookup strings. On reading, only text equal to
        // IsTrueText's string becomes true.
        if(a is bool) {
          if((bool)a) { recordText += StringLookup.eE1cxy6I58(5636); return; }
          recordText += StringLookup.eE1cxy6I58(5642);
          return;
        }
        // Any type not handled above, including a null value, ends here with an exception.
        throw new Exception(StringLookup.eE1cxy6I58(5648));
      }
    }

    private partial class LicenseState {
      /// <summary>
      /// LicenseState carries no logic in this part; its fields are read and written elsewhere in
      /// the class.
      /// </summary>
      internal string StateText01;
      /// <summary>
      /// An untyped ArrayList, so elements must be cast when they are read.
      /// </summary>
      internal System.Collections.ArrayList StateList;
      internal bool StateFlag01;
      internal bool StateFlag02;
      internal bool StateFlag03;
      internal bool StateFlag04;
      internal bool StateFlag05;
      internal string StateText02;
      internal bool StateFlag06;
      internal bool StateFlag07;
      internal bool StateFlag08;
      internal bool StateFlag09;
      internal bool StateFlag10;
      internal bool StateFlag11;
      internal bool StateFlag12;
      internal bool StateFlag13;
      internal string StateText03;
      internal bool StateFlag14;
      internal bool StateFlag15;
      internal bool StateFlag16;
      internal string StateText04;
      internal bool StateFlag17;
      internal int StateNumber01;
      internal string StateText05;
      internal int StateNumber02;
      internal int StateNumber03;
      internal bool StateFlag18;
      internal bool StateFlag19;
      internal int StateNumber04;
      internal bool StateFlag20;
      internal DateTime StateDate01;
      internal bool StateFlag21;
      internal int StateNumber05;
      internal bool StateFlag22;
      internal int StateNumber06;
      internal bool StateFlag23;
      internal int StateNumber07;
      internal bool StateFlag24;
      internal int StateNumber08;
      internal bool StateFlag25;
      internal bool StateFlag26;
      internal bool StateFlag27;
      internal bool StateFlag28;
      internal bool StateFlag29;
      internal bool StateFlag30;
      internal bool StateFlag31;
      internal bool StateFlag32;
      internal bool StateFlag33;
      internal bool StateFlag34;
      internal bool StateFlag35;
      internal bool StateFlag36;
      internal bool StateFlag37;
      internal bool StateFlag38;
      internal bool StateFlag39;
      internal bool StateFlag40;
      internal bool StateFlag41;
      internal string StateText06;
      internal string StateText07;
      internal string StateText08;
      internal string StateText09;
      internal string StateText10;
      internal string StateText11;
      internal string StateText12;
      internal string StateText13;
      internal string StateText14;
      internal string StateText15;
      internal string StateText16;
      internal string StateText17;
      internal string StateText18;
      /// <summary>
      /// An untyped Hashtable, so keys and values are stored and returned as object.
      /// </summary>
      internal System.Collections.Hashtable StateTable;
    }
  }
}
