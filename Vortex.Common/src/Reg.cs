/*
 * Reads values from INI files through the Win32 GetPrivateProfileString call, and reads or writes
 * string values under one fixed subkey of either the local-machine or the current-user registry
 * hive. The Set methods create the subkey on first use; the Get methods return an empty string
 * when the subkey or value is absent.
 */
using System;
using System.Text;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace Vortex.Common
{
	public class Reg
	{
		[DllImport( "kernel32" )]
		private static extern int GetPrivateProfileString(
			string sectionName,
			string keyName,
			string defaultValue,
			System.Text.StringBuilder returnText,
			int bufferSize,
			string fileName );

		public static string GetIniValue( string strSection, string strKeyName, string strFileName )
		{
			int intCharCount = 0;
			int intBufferSize = 2048;
			System.Text.StringBuilder objResult = new System.Text.StringBuilder( intBufferSize );

			// The call returns the count of characters copied: 0 means the key is missing or
			// empty, and values longer than 2047 characters come back cut to fit the buffer.
			intCharCount = GetPrivateProfileString( strSection, strKeyName,
				String.Empty, objResult, intBufferSize, strFileName );

			if ( intCharCount == 0 )
				return String.Empty;

			return objResult.ToString();
		}

		private const string registryKey = @"Software\SOLRENEX\V-O-R-T-E-X";

		public static void SetRegistryKey( string key, string value )
		{
			RegistryKey rkSOLRENEX = Microsoft.Win32.Registry.LocalMachine.OpenSubKey( registryKey, true );

			if( rkSOLRENEX == null )
				rkSOLRENEX = Microsoft.Win32.Registry.LocalMachine.CreateSubKey( registryKey );

			// Stores the value as a string; writing under LocalMachine normally needs
			// administrative rights.
			rkSOLRENEX.SetValue( key, value );
		}

		public static string GetRegistryKey( string key )
		{
			string retorno = string.Empty;

			RegistryKey rkSOLRENEX = Microsoft.Win32.Registry.LocalMachine.OpenSubKey( registryKey, true );

			if( rkSOLRENEX != null )
			{
				object result = rkSOLRENEX.GetValue( key );
				// Non-string values such as DWORDs come back through ToString.
				if ( result != null )
					retorno = result.ToString();
			}

			return retorno;
		}

		public static void SetCurrentUserRegistryKey( string key, string value )
		{
			RegistryKey rkSOLRENEX = Microsoft.Win32.Registry.CurrentUser.OpenSubKey( registryKey, true );

			if( rkSOLRENEX == null )
				rkSOLRENEX = Microsoft.Win32.Registry.CurrentUser.CreateSubKey( registryKey );

			rkSOLRENEX.SetValue( key, value );
		}

		public static string GetCurrentUserRegistryKey( string key )
		{
			string retorno = string.Empty;

			RegistryKey rkSOLRENEX = Microsoft.Win32.Registry.CurrentUser.OpenSubKey( registryKey, true );

			if( rkSOLRENEX != null )
			{
				object result = rkSOLRENEX.GetValue( key );
				if ( result != null )
					retorno = result.ToString();
			}

			return retorno;
		}
	}
}
