using System;
using System.Text;
using Microsoft.Win32;
using System.Reflection;
using System.Diagnostics;
internal sealed class RegistryHelper
{
    /// <summary>
    /// Creates the settings.
    /// </summary>
    /// <param name="SettingName">Name of the setting.</param>
    /// <param name="SettingValue">The setting value.</param>
    internal static void SetRegistryValue(string SettingName, object SettingValue)
    {
      // Break up the name.

      string[]  SettingSplit = SettingName.Split('\\');

      // Open the correct key.

      RegistryKey  ThisKey = CreateKeyForPath(SettingName);

      // The last segment of the name is the value name; a name with no backslash is stored
      // directly in the version key.
      ThisKey.SetValue( SettingSplit[SettingSplit.Length - 1], SettingValue );

      ThisKey.Close();
    }

    /// <summary>
    /// Removes the setting.
    /// </summary>
    /// <param name="SettingName">Name of the setting.</param>
    internal static void DeleteRegistryValue(string SettingName)
    {
      // Break up the name.

      string[]  SettingSplit = SettingName.Split('\\');

      // Open the correct key.

      RegistryKey  ThisKey = CreateKeyForPath(SettingName);

      // Passing false means a missing value is ignored rather than raising an exception.
      ThisKey.DeleteValue( SettingSplit[SettingSplit.Length - 1], false );

      ThisKey.Close();
    }

    /// <summary>
    /// Clean all registry keys upon uninstall
    /// Can be called from Setup
    /// </summary>
    internal static void DeleteVersionSubKey()
    {
      RegistryKey  root = Registry.CurrentUser.OpenSubKey(@"Software\DORVITO", true);

      if (root == null)
      {
        // Nothing was ever stored for this user, so there is nothing to remove.
        return;
      }

      try 
      {  
        RegistryKey  key;

        // Only the major number picks the subkey, so every build sharing a major version shares
        // and removes the same settings.
        String  keyname = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString();

        key = root.OpenSubKey("DBKeeperNetFramework\\" + keyname);
        
        if (key !=  null)
        {
          key.Close();
          // DeleteSubKeyTree removes the whole version subtree, including any nested keys.
          root.DeleteSubKeyTree("DBKeeperNetFramework\\" + keyname);
          root.Close();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Upgrades the settings if required.
    /// </summary>
    internal static void MigrateRegistry()
    {
      // Get executing version.

      Version  version = new Version( FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion );

      object  oobj;

      // Open the main key, we need this everywhere.

      RegistryKey  key = Registry.CurrentUser.CreateSubKey( @"Software\DORVITO\DBKeeperNetFramework" );

      // The version is read from the unversioned DBKeeperNetFramework key, not from the per-major
      // subkey used by CreateKeyForPath.
      oobj = key.GetValue("Version");
      
      Version  ver;
      
      // If no version is found, this means first run, it's ok...
      
      if ( UiHelper.IsNullOrEmpty(oobj) )
      {
        // Set the new version.

        ver = version;

        // Storing the current version on first run makes the comparison below equal, so no
        // migration runs.
        key.SetValue( "Version", version.ToString() );
      }
      else
      {
        // A stored string that is not a valid version throws here and stops the migration.
        ver = new Version( oobj.ToString() );
      }

      // Nothing to do if we are the same version.

      if (ver < version)
      { 
        // By definition this build should be backwards compatible and 
        // make some major updates to the way things are stored plus package
        // files etc.

        // Version 4.0.0.n.

        if ( ver.ToString() == ResourceStrings.ResolveString(-1285049161) ||
             ver.ToString() == "4.0.0.1" ||
             ver.ToString() == "4.0.0" ||
             ver.ToString() == "4.0.0.0" ||
             ver.ToString() == "4.0.0.2" ||
             ver.ToString() == "4.0.0.3" )
        {
          if ( ver.ToString() == ResourceStrings.ResolveString(-1285049161) )
          {
            // We now support .NET framework v1.1 and v2 / 3.

            // Lets read the current settings and store them away, we will then
            // create another subkey and punt in these settings so that the system
            // will pick them up.

            RegistryKey  root = Registry.CurrentUser.OpenSubKey( @"Software\DORVITO", false );

            RegistryKey  newVersion = Registry.CurrentUser.CreateSubKey( @"Software\DORVITO\DBKeeperNetFramework\1.3 - 1.1.4322 Legacy" );

            // These values are read from the top-level company key, where this older layout kept
            // them.
            oobj = root.GetValue("PackagesDirectory");

            if ( oobj != null )
            {
              newVersion.SetValue( "PackagesDirectory", oobj.ToString() );  
            }

            oobj = root.GetValue("ReportPreferencesFile");

            if ( oobj != null )
            {
              newVersion.SetValue( "ReportPreferencesFile", oobj.ToString() );  
            }

            newVersion.Close();
            root.Close();
          }

          // This runs for every 4.0.0.n match, not only the one handled above.
          RegistryKey  legacyKey = Registry.CurrentUser.CreateSubKey( @"Software\DORVITO\DBKeeperNetFramework\" );

          legacyKey.SetValue( "ReportPreferencesFile", "JDBKReport" );

          legacyKey.Close();
        }
        
        // Clean up if legacy version 1.n

        if (ver.Major == 1)
        {
          // The steps below assume these keys exist; a null key makes the following calls throw.
          RegistryKey  currentUser = Registry.CurrentUser.OpenSubKey( @"Software\DORVITO", true );

          // Settings are copied into the new location before the old key is deleted further down,
          // so deleting first would lose them.
          CopySubKey( currentUser, @"CatalogSelector", @"Packaging and Versioning\CatalogSelector");
          
          RegistryKey key1 = Registry.CurrentUser.OpenSubKey( @"Software\DORVITO\DBKeeperNetFramework\ConnectionBuilder", true );
          if ( key1.OpenSubKey( "ConnectionList" ) != null )
          {
            key1.DeleteSubKeyTree( "ConnectionList" );
          }
          key1.DeleteValue( "LastConnection", false );
          currentUser.DeleteSubKey( @"CatalogSelector", false );
          currentUser.DeleteValue( "PackagesDirectory", false );
          currentUser.DeleteValue( "SelectAll", false );
          currentUser.DeleteValue( "ReportPreferencesFile", false );
          currentUser.DeleteValue( "Exports", false );
          currentUser.DeleteValue( "ConnectionLastUsed", false );
        }

        if (ver.Major == 2)
        {
          RegistryKey  currentUser = Registry.CurrentUser.OpenSubKey( @"Software\DORVITO", true );

          // Major version 2 copies in the same direction as versions 1 and 3, from the
          // top-level CatalogSelector, which is then deleted below.
          CopySubKey( currentUser, @"CatalogSelector", @"Packaging and Versioning\CatalogSelector");
          
          RegistryKey key1 = Registry.CurrentUser.OpenSubKey( @"Software\DORVITO\DBKeeperNetFramework\ConnectionBuilder", true );

          if ( key1.OpenSubKey( "ConnectionList" ) != null )
          {
            key1.DeleteSubKeyTree( "ConnectionList" );
          }
          key1.DeleteValue( "LastConnection", false );

          RegistryKey  CatalogSelector = currentUser.OpenSubKey("CatalogSelector");

          if ( CatalogSelector != null )
          {
            CatalogSelector.Close();

            currentUser.DeleteSubKeyTree( "CatalogSelector" );
          }

          currentUser.DeleteValue( "PackagesDirectory", false );
          currentUser.DeleteValue( "ReportPreferencesFile", false );
        }

        // Clean up if legacy version 3.0.n

        if (ver.Major == 3 && ver.Minor == 0)
        {
          RegistryKey  key1 = Registry.CurrentUser.OpenSubKey( @"Software\DORVITO\DBKeeperNetFramework", true );

          // DeleteSubKeyTree throws when the subkey is absent; the empty catch lets that case
          // pass, and finally still closes the key.
          try
          {
            key1.DeleteSubKeyTree( "DBKeepers" );
          }
          catch
          {
          }
          finally
          {
            key1.Close();
          }

          // The key is reopened because it was closed in the finally block.
          key1 = Registry.CurrentUser.OpenSubKey( @"Software\DORVITO\DBKeeperNetFramework", true );

          key1.DeleteValue( "Exports", false );

          key1.Close();
        }

        // Clean up if legacy version 3.2.0.n 

        if (ver.Major == 3 && ver.Minor == 2 && ver.MajorRevision == 0)
        {
          RegistryKey  key1 = Registry.CurrentUser.OpenSubKey( @"Software\DORVITO\DBKeeperNetFramework", true );

          try
          {
            key1.DeleteSubKeyTree( "DBKeepers" );
          }
          catch
          {
          }
          finally
          {
            key1.Close();
          }
        }

        // Upgrade if version 3.n

        if ( ver.Major == 3 || ver.ToString().Equals( "3.3.3.1" ) )
        {
          RegistryKey  currentUser = Registry.CurrentUser.OpenSubKey( @"Software\DORVITO", true );

          CopySubKey( currentUser, @"CatalogSelector", @"Packaging and Versioning\CatalogSelector");

          RegistryKey  key1 = Registry.CurrentUser.OpenSubKey( @"Software\DORVITO\DBKeeperNetFramework", true );

          // Opened only to test existence, since DeleteSubKeyTree throws on a missing subkey.
          RegistryKey  DBKeepers = key1.OpenSubKey( "DBKeepers" );

          if ( DBKeepers != null )
          {
            key1.DeleteSubKeyTree( "DBKeepers" );
          }

          key1.DeleteValue( "PackagesDirectory", false );
          key1.DeleteValue( "ReportPreferencesFile", false );
          key1.DeleteValue( "Exports", false );
          key1.DeleteValue( "ConnectionLastUsed", false );

          RegistryKey  CatalogSelector = currentUser.OpenSubKey("CatalogSelector");

          if ( CatalogSelector != null )
          {
            CatalogSelector.Close();

            currentUser.DeleteSubKeyTree( "CatalogSelector" ); 
          }
        }

        // Store away the latest version.

        key.SetValue("Version", version.ToString());
      }

      key.Close();
    }

    /// <summary>
    /// Read a registry setting without specifying registry value kind, when the specified
    /// setting is not found, return null
    /// </summary>
    /// <param name="SettingName">e.g. KeyMain\\SubKey\\ValueName</param>
    /// <returns>Null if the setting was not found</returns>
    internal static object GetRegistryValue(string SettingName)
    {
      return GetRegistryValueOrDefault( SettingName, null );
    }

    /// <summary>
    /// Read a registry setting without specifying registry value kind, when the specified
    /// setting is not found, pass in defaultValue
    /// </summary>
    /// <param name="SettingName">e.g. KeyMain\\SubKey\\ValueName</param>
    /// <param name="defaultValue">Default value returned when the setting is not found</param>
    /// <returns>Default value when the setting is not found</returns>
    internal static object GetRegistryValueOrDefault(string SettingName, object defaultValue)
    {
      RegistryKey  ThisKey;

      String[] Folders;

      // Open the key with the passed name.

      ThisKey = CreateKeyForPath( SettingName );

      object  obj;

      // Default value returned when we can not find the registry setting

      if (ThisKey != null)
      {
        // Get the last part of the setting.

        Folders = SettingName.Split('\\');

        // Registry values come back typed, so callers must handle strings, ints or arrays as
        // stored.
        obj = ThisKey.GetValue( Folders[Folders.Length - 1] );

        if (obj == null)
        {
          obj = defaultValue;
        }

        ThisKey.Close();
      }
      else
      {
        obj = defaultValue;
      }

      return obj;
    }

    /// <summary>
    /// Gets the setting as an integer, if it can not find it, returns a MaxValue.
    /// </summary>
    /// <param name="SettingName">Name of the setting.</param>
    /// <returns></returns>
    internal static int GetRegistryInt(string SettingName)
    {
      object oobj = GetRegistryValue(SettingName);

      // int.MaxValue marks "not found or not a DWORD", so callers cannot tell it apart from a
      // stored int.MaxValue.
      int  ThisInt = int.MaxValue;

      // If the registry setting is not found, just retun a high number.

      if (oobj != null)
      {

        // Only DWORD values box as Int32; a number stored as a string or QWORD falls back to
        // int.MaxValue.
        if (oobj is Int32)
        {
          ThisInt = Convert.ToInt32(oobj); 
        }
      }

      return ThisInt;
    }

    /// <summary>
    /// Opens or creates the associated registry key based on a 
    /// path sent in the format KeyPath\\KeyPath\\Key\\Value etc.
    /// </summary>
    /// <param name="SettingName">The associated registry key.</param>
    /// <returns></returns>
    internal static RegistryKey CreateKeyForPath(string SettingName)
    {
      String[] Folders = SettingName.Split('\\');

      StringBuilder  sb = new StringBuilder(256);

      String  keyname = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString();

      // Open the root key.

      sb.Append("Software\\DORVITO");
      // The stored path always sits under Software\DORVITO\DBKeeperNetFramework\<major>\, so each
      // major version keeps its own settings; the trailing backslash plus the one added per folder
      // gives a doubled separator before the first folder.
      sb.Append(@"\DBKeeperNetFramework\" + keyname + "\\");

      // If we have sub folders to resolve, ie Key\\Key then
      // open the sub keys first.

      if (Folders.Length > 1)
      {
        // The last segment is the value name, so it is left out of the key path; "A\B\Size" yields
        // the key ...\<major>\\A\B and the value Size.
        for ( int i = 0; i < Folders.Length - 1; i++)
        {
          sb.Append("\\");
          sb.Append(Folders[i]);
        }
      }
      
      // CreateSubKey opens the key writable and creates any missing levels, so even a plain read
      // leaves an empty key behind.
      RegistryKey  softwareKey = Registry.CurrentUser.CreateSubKey( sb.ToString() );

      return softwareKey;
    }

    /// <summary>
    /// Moves the subkey 
    /// </summary>
    /// <param name="root"></param>
    /// <param name="SubKeyNameFrom"></param>
    /// <param name="SubKeyNameTo"></param>
    public bool MoveSubKey( RegistryKey  root, string SubKeyNameFrom, string SubKeyNameTo )
    {
      // The copy finishes before the source tree is removed, so a failed copy throws before
      // anything is deleted.
      CopySubKey( root, SubKeyNameFrom, SubKeyNameTo );
      root.DeleteSubKeyTree( SubKeyNameFrom );
      return true;
    }

    public static bool CopySubKey( RegistryKey  root, string SubKeyNameFrom, string SubKeyNameTo )
    {
      RegistryKey  key1 = root.CreateSubKey( SubKeyNameTo );
      // OpenSubKey returns null for a missing source, which makes CopyKeyContents throw.
      RegistryKey  key2 = root.OpenSubKey( SubKeyNameFrom );
      CopyKeyContents( key2, key1 );
      return true;
    }

    private static void CopyKeyContents( RegistryKey  pathFrom, RegistryKey  pathTo )
    {
      RegistryValueKind ValueKind;

      // Copy Values.

      foreach ( String  s in pathFrom.GetValueNames() )
      {
        object  valObj = pathFrom.GetValue(s);  
        // Keeping the kind preserves DWORD, binary and multi-string types instead of letting
        // SetValue infer them.
        ValueKind = pathFrom.GetValueKind(s);
        pathTo.SetValue(s, valObj, ValueKind );
      }

      // Copy subkeys

      foreach ( string  s in pathFrom.GetSubKeyNames() )
      {
        // Recursion copies the whole tree depth-first; each child is created in the target before
        // its contents are copied.
        RegistryKey  key1 = pathFrom.OpenSubKey(s);
        RegistryKey  key2 = pathTo.CreateSubKey(s);
        CopyKeyContents(key1, key2);
      }
    }
}
