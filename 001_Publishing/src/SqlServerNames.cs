using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Smo.RegisteredServers;
using Microsoft.Win32;
using Publishing;


  public sealed class SqlServerNames
  {
	private SqlServerNames()
	{
	}
	

/// <summary> 
/// Finds all SQL Server instances on the LAN, on local machine, and in server registration. 
/// Return the list of server addresses in an array. 
/// </summary> 
public static string[] ListServerNames()
{
    // The combo box is used only as a list that skips exact duplicates through FindStringExact; it
    // is never shown.
    ComboBox comboboxServer = new ComboBox();
    try
    {
	    comboboxServer.Items.Clear();	
	    // List the server instances that answer on the network; when that fails, the local and
	    // registered servers below are still added.
	    try
	    {
	        DataTable dataTable = SmoApplication.EnumAvailableSqlServers(false);
	        if (dataTable.Rows.Count > 0)
	        {
	            foreach (DataRow row in dataTable.Rows)
	            {
	                // Column 5 of the enumeration table is tested for false, so rows with a true value
	                // there are skipped. A name already in the list is not added again.
	                if ((row[5].Equals(false)) && comboboxServer.FindStringExact((string)row["Name"]) == -1)
	                {
	                    comboboxServer.Items.Add(row["Name"]);
	                }
	            }
	        }
	    }
	    catch (Exception)
	    {
	        // Ignore errors enumerating network servers.
	    }
   
        // Add the instances installed on this machine.
        RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Microsoft SQL Server");
        // When the SQL Server key is missing, rk is null and no local instance is added.
        string[] instances = (String[])rk?.GetValue("InstalledInstances");
        if (instances != null && instances.Length > 0)
        {
        	foreach (string item in instances)
        	{
        		string server = string.Empty;
        		// The default instance is reached by machine name alone, while a named instance
        		// becomes MACHINE\NAME.
        		if (item == "MSSQLSERVER")
        		{
        			server = Environment.MachineName;
        		}
        		else
        		{
        			server = Environment.MachineName + @"\" + item;
        		}
        		if (comboboxServer.FindStringExact(server) == -1)
        		{
        			comboboxServer.Items.Add(server);
        		}
        	}
        }

	    // Add the registered servers.
	    RegisteredServer[] registeredServer = SmoApplication.SqlServerRegistrations.EnumRegisteredServers();
	    foreach (RegisteredServer item in registeredServer)
	    {
	        string addedItem = string.Empty;
	        // Local aliases become the machine name, so they match the names added above. A leading
	        // "." alias is replaced, so ".\SQL" becomes MACHINE\SQL; other dots in the name are kept.
	        addedItem = item.ServerInstance.Replace(@"(Local)", Environment.MachineName);
	        if (addedItem == "." || addedItem.StartsWith(@".\"))
	            addedItem = Environment.MachineName + addedItem.Substring(1);
	        if (comboboxServer.FindStringExact(addedItem) == -1 && addedItem.Length > 0)
	        {
	            comboboxServer.Items.Add(addedItem);
	        }
	    }
	    comboboxServer.SelectedIndex = comboboxServer.FindStringExact(Environment.MachineName);
	    
	    // When the machine name is not in the list, the first entry is selected instead. On an
	    // empty list this throws, and the catch ends enumeration.
	    if (comboboxServer.SelectedIndex < 0)
	        comboboxServer.SelectedIndex = 0;
    }
    catch (SmoException) 
    {
        // Ignore errors enumerating servers.
    }   
    catch (Exception)
    {
        // Ignore errors enumerating servers.
    }

    // Whatever was collected before a failure is still returned, so the caller gets a partial list
    // or an empty one, never null.
    string[] instanceList = new string[comboboxServer.Items.Count];
    for (int i = 0; i < comboboxServer.Items.Count; i++)
    {
        instanceList[i] = comboboxServer.Items[i].ToString();
    }	
    
    return instanceList;
}

	
	
}
