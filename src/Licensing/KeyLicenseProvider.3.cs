/*
 * Builds a fingerprint string from up to six input strings by MD5-hashing each one and keeping two
 * bytes of each hash as formatted text, with separators between segments. Each of the six boolean
 * flags decides where its segment comes from: a helper's string when the flag is on, or a hash of
 * the fingerprint text built so far when it is off. A disabled segment therefore still adds
 * characters, and those characters depend on every earlier segment. GetFingerprint chooses between
 * the Alt and Legacy builders by comparing GetEnvironmentTag with a lookup string. The three
 * builders share one shape and take the same SyncLockB monitor, so only one fingerprint is built
 * at a time across them.
 */
namespace Licensing {
  internal partial class KeyLicenseProvider : System.ComponentModel.LicenseProvider {
    /// <summary>
    /// Segments are appended in a fixed order: the fifth flag's segment first, then first, second,
    /// third, fourth and sixth. A flag that is on yields bytes 3 and 11 of the hash of a helper's
    /// string. A flag that is off yields a different byte pair from the hash of the current result.
    /// </summary>
    internal static string ComputeFingerprint(bool includeFirst, bool includeSecond, bool includeThird, bool includeFourth, bool includeFifth, bool includeSixth) {
      string result; System.Security.Cryptography.MD5 md5; byte[] hash1, hash2, hash3, hash4, hash5, hash6, hash7, hash8, hash9, hash10, hash11;
      // Pairing lockTaken with the ref overload of Monitor.Enter lets the finally block release
      // the monitor only if it was actually acquired, even when Enter itself throws.
      bool lockTaken = false; object lockObject = null;
      try {
        System.Threading.Monitor.Enter(lockObject = SyncLockB, ref lockTaken);
        {
          result = "";
          // A new MD5 instance is created on every call and reused for all the hashes below.
          md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
          // Only this segment assigns result rather than appending, so it fixes the start of the
          // string. When the flag is off, a lookup string takes its place and seeds the chained
          // hashes that follow.
          if (includeFifth) {
            // The helper's text is encoded as UTF-16 (Encoding.Unicode) before hashing, so the
            // same characters in another encoding would give a different hash and fingerprint.
            hash1 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(emrFjAKeux()));
            // Each byte is passed through byte.ToString with a format string from the lookup
            // table, and a separator from the lookup follows the second byte of the segment.
            result = hash1[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1656));
            result = result + hash1[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1664)) + ResourceStrings.StringLookup.eE1cxy6I58(1672);
          } else
            result = ResourceStrings.StringLookup.eE1cxy6I58(1678);
          // When this flag is on, the helper's string supplies bytes 3 and 11 of its hash; every
          // enabled segment uses those same two positions of its own hash.
          if (includeFirst) {
            hash2 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(eRrFaRtIve()));
            result += hash2[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1692));
            result = result + hash2[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1700)) + ResourceStrings.StringLookup.eE1cxy6I58(1708);
          } else {
            // With the flag off, the hash input is the result built so far. For example, with
            // includeFifth also false that input is just the lookup seed from the else branch, so
            // bytes 6 and 7 here are fixed by the earlier segments alone.
            hash3 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(result));
            result += hash3[6].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1714));
            result = result + hash3[7].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1722)) + ResourceStrings.StringLookup.eE1cxy6I58(1730);
          }
          // Same pattern as above. The fallback takes bytes 15 and 7 of the hash of the
          // accumulated text, so any change in an earlier segment also changes this one.
          if (includeSecond) {
            hash4 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(eS6FZYw8ab()));
            result += hash4[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1736));
            result = result + hash4[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1744)) + ResourceStrings.StringLookup.eE1cxy6I58(1752);
          } else {
            hash5 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(result));
            result += hash5[15].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1758));
            result = result + hash5[7].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1766)) + ResourceStrings.StringLookup.eE1cxy6I58(1774);
          }
          // The fallback for this segment takes bytes 2 and 14 of the hash of everything appended
          // so far.
          if (includeThird) {
            hash6 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(efVFeN1hiT()));
            result += hash6[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1780));
            result = result + hash6[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1788)) + ResourceStrings.StringLookup.eE1cxy6I58(1796);
          } else {
            hash7 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(result));
            result += hash7[2].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1802));
            result = result + hash7[14].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1810)) + ResourceStrings.StringLookup.eE1cxy6I58(1818);
          }
          // In this builder the fourth segment is fed by eMMFh6m5Rv. Its fallback takes bytes 1
          // and 9 of the accumulated text's hash.
          if (includeFourth) {
            hash8 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(eMMFh6m5Rv()));
            result += hash8[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1824));
            result = result + hash8[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1832)) + ResourceStrings.StringLookup.eE1cxy6I58(1840);
          } else {
            hash9 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(result));
            result += hash9[1].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1846));
            result = result + hash9[9].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1854)) + ResourceStrings.StringLookup.eE1cxy6I58(1862);
          }
          // The last segment appends its two bytes with no trailing separator, unlike the five
          // before it.
          if (includeSixth) {
            hash10 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(enhFo9baUJ()));
            result += hash10[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1868));
            result += hash10[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1876));
          } else {
            // The fallback hashes the whole string built by the first five segments and keeps
            // bytes 6 and 8.
            hash11 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(result));
            result += hash11[6].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1884));
            result += hash11[8].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1892));
          }
          // Returning inside the try still runs the finally block, so the monitor is released
          // before the caller receives the string.
          return result;
        }
      }
      finally {
        if (lockTaken)
          System.Threading.Monitor.Exit(lockObject);
      }
    }
    /// <summary>
    /// Returns a fixed string from the lookup table and takes no other input. GetFingerprint
    /// compares it against another lookup string to choose a builder.
    /// </summary>
    internal static string GetEnvironmentTag() {
      return ResourceStrings.StringLookup.eE1cxy6I58(1900);
    }
    /// <summary>
    /// Passes its six flags unchanged to the chosen builder. Which builder runs depends only on the
    /// two lookup strings, not on the flags.
    /// </summary>
    internal static string GetFingerprint(bool includeFirst, bool includeSecond, bool includeThird, bool includeFourth, bool includeFifth, bool includeSixth) {
      if (GetEnvironmentTag() == ResourceStrings.StringLookup.eE1cxy6I58(1908)) return ComputeFingerprintAlt(includeFirst, includeSecond, includeThird, includeFourth, includeFifth, includeSixth);
      return ComputeFingerprintLegacy(includeFirst, includeSecond, includeThird, includeFourth, includeFifth, includeSixth);
    }
    /// <summary>
    /// Uses the same steps, segment order and byte positions as ComputeFingerprint, with its own
    /// lookup indexes for formats, separators and seed. It differs by feeding the fourth segment
    /// from eRiFgPaS6g.
    /// </summary>
    internal static string ComputeFingerprintAlt(bool includeFirst, bool includeSecond, bool includeThird, bool includeFourth, bool includeFifth, bool includeSixth) {
      string result; System.Security.Cryptography.MD5 md5; byte[] hash1, hash2, hash3, hash4, hash5, hash6, hash7, hash8, hash9, hash10, hash11;
      bool lockTaken = false; object lockObject = null;
      try {
        // This locks the same SyncLockB object as the other builders, so this call waits while any
        // other fingerprint build is in progress.
        System.Threading.Monitor.Enter(lockObject = SyncLockB, ref lockTaken);
        {
          result = "";
          md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
          if (includeFifth) {
            hash1 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(emrFjAKeux()));
            result = hash1[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1916));
            result = result + hash1[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1924)) + ResourceStrings.StringLookup.eE1cxy6I58(1932);
          } else
            result = ResourceStrings.StringLookup.eE1cxy6I58(1938);
          if (includeFirst) {
            hash2 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(eRrFaRtIve()));
            result += hash2[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1952));
            result = result + hash2[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1960)) + ResourceStrings.StringLookup.eE1cxy6I58(1968);
          } else {
            hash3 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(result));
            result += hash3[6].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1974));
            result = result + hash3[7].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1982)) + ResourceStrings.StringLookup.eE1cxy6I58(1990);
          }
          if (includeSecond) {
            hash4 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(eS6FZYw8ab()));
            result += hash4[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(1996));
            result = result + hash4[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2004)) + ResourceStrings.StringLookup.eE1cxy6I58(2012);
          } else {
            hash5 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(result));
            result += hash5[15].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2018));
            result = result + hash5[7].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2026)) + ResourceStrings.StringLookup.eE1cxy6I58(2034);
          }
          if (includeThird) {
            hash6 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(efVFeN1hiT()));
            result += hash6[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2040));
            result = result + hash6[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2048)) + ResourceStrings.StringLookup.eE1cxy6I58(2056);
          } else {
            hash7 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(result));
            result += hash7[2].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2062));
            result = result + hash7[14].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2070)) + ResourceStrings.StringLookup.eE1cxy6I58(2078);
          }
          if (includeFourth) {
            hash8 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(eRiFgPaS6g()));
            result += hash8[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2084));
            result = result + hash8[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2092)) + ResourceStrings.StringLookup.eE1cxy6I58(2100);
          } else {
            hash9 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(result));
            result += hash9[1].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2106));
            result = result + hash9[9].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2114)) + ResourceStrings.StringLookup.eE1cxy6I58(2122);
          }
          if (includeSixth) {
            hash10 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(enhFo9baUJ()));
            result += hash10[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2128));
            result += hash10[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2136));
          } else {
            hash11 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(result));
            result += hash11[6].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2144));
            result += hash11[8].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2152));
          }
          return result;
        }
      }
      finally {
        if (lockTaken)
          System.Threading.Monitor.Exit(lockObject);
      }
    }
    /// <summary>
    /// Has the same structure as the other two builders, with its own lookup indexes. Here the
    /// second segment comes from eQLF9rQIT0 and the fourth from eBnF4aReEU; the other helpers match
    /// ComputeFingerprintAlt.
    /// </summary>
    internal static string ComputeFingerprintLegacy(bool includeFirst, bool includeSecond, bool includeThird, bool includeFourth, bool includeFifth, bool includeSixth) {
      string result; System.Security.Cryptography.MD5 md5; byte[] hash1, hash2, hash3, hash4, hash5, hash6, hash7, hash8, hash9, hash10, hash11;
      bool lockTaken = false; object lockObject = null;
      try {
        // Shares SyncLockB with ComputeFingerprint and ComputeFingerprintAlt, so a Legacy build
        // cannot interleave with either of them.
        System.Threading.Monitor.Enter(lockObject = SyncLockB, ref lockTaken);
        {
          result = "";
          md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
          if (includeFifth) {
            hash1 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(emrFjAKeux()));
            result = hash1[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2160));
            result = result + hash1[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2168)) + ResourceStrings.StringLookup.eE1cxy6I58(2176);
          } else
            result = ResourceStrings.StringLookup.eE1cxy6I58(2182);
          if (includeFirst) {
            hash2 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(eRrFaRtIve()));
            result += hash2[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2196));
            result = result + hash2[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2204)) + ResourceStrings.StringLookup.eE1cxy6I58(2212);
          } else {
            hash3 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(result));
            result += hash3[6].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2218));
            result = result + hash3[7].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2226)) + ResourceStrings.StringLookup.eE1cxy6I58(2234);
          }
          if (includeSecond) {
            // The helper for the second segment is the one that differs from the other two
            // builders; the byte positions and fallback are unchanged.
            hash4 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(eQLF9rQIT0()));
            result += hash4[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2240));
            result = result + hash4[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2248)) + ResourceStrings.StringLookup.eE1cxy6I58(2256);
          } else {
            hash5 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(result));
            result += hash5[15].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2262));
            result = result + hash5[7].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2270)) + ResourceStrings.StringLookup.eE1cxy6I58(2278);
          }
          if (includeThird) {
            hash6 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(efVFeN1hiT()));
            result += hash6[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2284));
            result = result + hash6[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2292)) + ResourceStrings.StringLookup.eE1cxy6I58(2300);
          } else {
            hash7 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(result));
            result += hash7[2].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2306));
            result = result + hash7[14].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2314)) + ResourceStrings.StringLookup.eE1cxy6I58(2322);
          }
          if (includeFourth) {
            // The fourth segment draws on a helper used only by this builder, so Alt and Legacy
            // fingerprints can diverge here even with identical flags.
            hash8 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(eBnF4aReEU()));
            result += hash8[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2328));
            result = result + hash8[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2336)) + ResourceStrings.StringLookup.eE1cxy6I58(2344);
          } else {
            hash9 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(result));
            result += hash9[1].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2350));
            result = result + hash9[9].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2358)) + ResourceStrings.StringLookup.eE1cxy6I58(2366);
          }
          if (includeSixth) {
            hash10 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(enhFo9baUJ()));
            result += hash10[3].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2372));
            result += hash10[11].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2380));
          } else {
            // As in the other builders, the final fallback hashes the full string so far and keeps
            // bytes 6 and 8, adding no separator after them.
            hash11 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(result));
            result += hash11[6].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2388));
            result += hash11[8].ToString(ResourceStrings.StringLookup.eE1cxy6I58(2396));
          }
          return result;
        }
      }
      finally {
        if (lockTaken)
          System.Threading.Monitor.Exit(lockObject);
      }
    }
  }
}
