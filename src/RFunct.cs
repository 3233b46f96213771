/*
 * Wraps registry reads, writes and deletes under a root key given by the caller, turning missing
 * keys and failures into null returns or silent no-ops instead of exceptions.
 */
using System;


using Microsoft.Win32;

namespace VVSDirectUI
{
   public static class RFunct
    {

       /// <summary>
       /// Returns the names of the direct subkeys, or null when the subkey does not exist or
       /// listing them fails.
       /// </summary>
       public static string[] ReadSubKeys(RegistryKey regGroup,string subKey)
       {
           RegistryKey keyTest = regGroup.OpenSubKey(subKey);
           if (keyTest == null)
           {

               return null;
           }
           try
           {
               return keyTest.GetSubKeyNames();
           }

           catch { return null; }
           finally { keyTest.Close(); }
       }

       /// <summary>
       /// read regstry
       /// </summary>
       /// <param name="subKey">Ex. SOFTWARE\\Adapt\\</param>
       public static string ReadValue(RegistryKey regGroup,string subKey, string keyName)
       {
           RegistryKey key = regGroup.OpenSubKey(subKey);
           if (key == null)
           {
               return null;
           }
           try
           {
               // A missing value makes GetValue return null, so ToString throws and the catch
               // returns null; callers cannot tell a missing key from a missing value.
               return key.GetValue(keyName).ToString();
           }

           catch { return null; }
           finally { key.Close(); }

       }

       public static void WriteDWordValue(RegistryKey regGroup, string subKey, string KeyName, object Value)
       {
           // CreateSubKey opens the key, or creates it together with any missing parents, with
           // write access.
           RegistryKey key = regGroup.CreateSubKey(subKey);
           if (key == null)
           {
               return;
           }
           try
           {
               // The value is stored as a 32-bit DWORD, so Value must be convertible to one;
               // otherwise SetValue throws and the write is skipped.
               key.SetValue(KeyName, Value, RegistryValueKind.DWord);

           }
           catch { return; }
           finally { key.Close(); }
       }

       public static void WriteValue(RegistryKey regGroup, string subKey, string KeyName, object Value)
       {
           RegistryKey key = regGroup.CreateSubKey(subKey);
           if (key == null)
           {
               return;
           }
           try
           {
               // The registry kind is inferred from the value's type, e.g. a string becomes a
               // string value and an int becomes a DWORD.
               key.SetValue(KeyName, Value);

           }
           catch
           {
               return;
           }
           finally { key.Close(); }

       }

       public static void DeleteSubKeyTree(RegistryKey regGroup,string subKey,string keyName)
       {
           try
           {
               RegistryKey key = regGroup;
               // Existence is checked first because DeleteSubKeyTree throws on a missing key; any
               // other failure is swallowed.
               RegistryKey keyTest = key.OpenSubKey(subKey +"\\" + keyName);
               if (keyTest != null)
               {
                   keyTest.Close();
                   key.DeleteSubKeyTree(subKey +"\\" + keyName);
               }
           }
           catch (Exception Ex)
           {

           }

       }

       internal static string ReadValueHKUser(string sid, string subKey, string keyName)
       {
           // Reads another user's hive under HKEY_USERS, where sid names the loaded profile;
           // returns null on any failure.
           RegistryKey key = Registry.Users;
           RegistryKey key1 = null;
           try
           {
               key1 = key.OpenSubKey(sid+"\\"+subKey);
           }
           catch (Exception Ex)
           {
               return null;
           }
           
           if (key1 == null)
           {
               return null;
           }
           try
           {
               return key1.GetValue(keyName).ToString();
           }

           catch { return null; }
           finally { key1.Close(); }

       }
   }
}
