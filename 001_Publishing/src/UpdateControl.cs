/*
 * Holds an update button and runs update checks against web-hosted version files, keeping its
 * settings and results in the registry. The constructor reads the stored frequency, writing 0 when
 * it is missing, and reads the executing assembly's product version and any stored version.
 * CheckForUpdates downloads a version file to a temp path, and OnDownloadCompleted parses it,
 * saves the version string and check date, and raises UpdateAvailable or UpToDate.
 * DownloadVersionInfo fetches a second file into the application data folder and copies the saved
 * version string into the stored-version entry. Both paths share activeDownloads and report
 * through RaiseStatus.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;

public sealed class UpdateControl : System.Windows.Forms.UserControl
{
  public UpdateControl(){
    InitializeComponent();
		object u;

    //
    // The InitializeComponent() call is required for Windows Forms designer support.
    //
		int ur=0;
		// The stored value is cast directly to int, so it must have been written as an integer.
		u=RegistryHelper.GetRegistryValue(ResourceStrings.ResolveString(-1285323370));
		if (u!=null) ur=(int)u;	else RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285323370),0);

		// 1 and 2 map to Automatic and nee; any other stored number, including 0, selects Prompt.
		switch (ur) {
			case 1 : Frequency=UpdateFrequency.Automatic; break;
			case 2 : Frequency=UpdateFrequency.nee; break;
			default : Frequency=UpdateFrequency.Prompt; break;
		}


    FileVersionInfo buildInfo= FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location); 
    // ProductVersion must parse as a Version, with two to four numeric parts.
    CurrentVersion=new Version(buildInfo.ProductVersion);

    u=RegistryHelper.GetRegistryValue(ResourceStrings.ResolveString(-1285323405));
    // When the entry is absent, StoredVersion becomes null and replaces the field initializer's
    // empty Version.
    if (u!=null) StoredVersion=new Version(u.ToString()); else StoredVersion=null;

  }     


#region News events

  public delegate void UpdateStatusHandler ( object sender, MessageKind kind,object data);

  private UpdateStatusHandler statusHandlers;
  internal Version CurrentVersion;
  internal Version LatestVersion = new Version();
  internal Version StoredVersion = new Version();
  internal UpdateFrequency Frequency;
  internal System.Windows.Forms.Button updateButton;

  /// <summary>
  /// Synchronized locks this instance, so concurrent add and remove calls cannot lose a delegate
  /// from the combined chain.
  /// </summary>
  [MethodImpl(MethodImplOptions.Synchronized)]
  public void AddStatusListener(UpdateStatusHandler handler) {
    statusHandlers += handler;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void RemoveStatusListener(UpdateStatusHandler handler) {
    statusHandlers -= handler;
  }

  /// <summary>
  /// Runs every registered handler in registration order on the calling thread. With none
  /// registered it does nothing.
  /// </summary>
  internal void RaiseStatus(object sender, MessageKind kind, object data) {
    if (statusHandlers!=null) statusHandlers (sender,kind,data);
  }

#endregion

  //Required by the Win Forms designer
  private System.ComponentModel.Container components = null;

  //Clean up any resources being used.

  protected override void Dispose( bool disposing ){
    if (disposing){
      if (components != null){
        components.Dispose();
      }
    }
    base.Dispose( disposing );
  }

  #region Component Designer generated code

  //Required method for Designer support - do not modify
  //the contents of this method with the code editor.

  private void InitializeComponent(){
    this.updateButton= new System.Windows.Forms.Button();
    this.SuspendLayout();
    this.updateButton.Location= new System.Drawing.Point(0, 0);
    this.updateButton.Name= ResourceStrings.ResolveString(-1285323433);
    this.updateButton.Size= new System.Drawing.Size(144, 23);
    this.updateButton.TabIndex= 0;
    this.updateButton.Text= ResourceStrings.ResolveString(-1285323450);
    this.updateButton.Click+= new System.EventHandler((o, e) => {
    	updateButton.Enabled=false;
        CheckForUpdates(true);
    });
    this.Controls.AddRange(new System.Windows.Forms.Control[]{
    this.updateButton});
    this.Name= ResourceStrings.ResolveString(-1285323485);
    this.Size= new System.Drawing.Size(144, 24);
    this.ResumeLayout(false);

  }

  #endregion
  /// <summary>
  /// The last-check date is stored as an OLE Automation number. A missing or string value becomes
  /// MinValue, which converts to the base date 0, so the check is due. Days &gt; 1 needs two whole
  /// days: a value saved as today's midnight is not due at the next day's 23:00 (Days 1) but is due
  /// at the midnight after that (Days 2).
  /// </summary>
  bool IsCheckDue(){
		// Only Prompt and Automatic allow automatic checks; nee never checks unless forced.
		if (Frequency==UpdateFrequency.Prompt || Frequency==UpdateFrequency.Automatic) {
			object su=RegistryHelper.GetRegistryValue(ResourceStrings.ResolveString(-1285323498));
			if (su==null || su is string) su=DateTime.MinValue.ToOADate(); 
			double value=Convert.ToDouble(su);
			DateTime dt=DateTime.FromOADate(value);
			TimeSpan ts=DateTime.Now.Subtract(dt);
			if (ts.Days> 1) return true;
		}
		return false;
  }
  /// <summary>
  /// Opens the settings form modally, seeded with the current frequency. The registry is written
  /// only when the choice changed. The form is disposed before its choice is returned.
  /// </summary>
  public UpdateFrequency ShowSettings(IWin32Window owner){
   	HexForm h=new HexForm();
   	h.Frequency=GetFrequency();
   	h.ShowDialog(owner);
   	if (Frequency!=h.Frequency) {
   		Frequency=h.Frequency;
   		RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285323370),(int)h.Frequency);
   	}
   	UpdateFrequency rc=h.Frequency;
   	h.Dispose();
   	return rc;
  }
  public void CheckForUpdates(bool force) {
  	if (force || IsCheckDue()) {
  		try {
  			RaiseStatus(this,MessageKind.Status,ResourceStrings.ResolveString(-1285323506));
	    	// NoCacheNoStore makes every check fetch the file from the server instead of a local
	    	// cache.
	    	WebClient w=new WebClient();
	    	w.CachePolicy=new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
	    	w.DownloadFileCompleted+=new AsyncCompletedEventHandler(OnDownloadCompleted);
	    	String t=Path.GetTempFileName();
	    	// The client is registered before the download starts, so OnDownloadCompleted can look
	    	// up its temp path.
	    	activeDownloads.Add(w,t);
	    	w.DownloadProgressChanged+= new DownloadProgressChangedEventHandler(OnProgressChanged);
				w.DownloadFileAsync(new Uri(versionUrl),t);
			}
			catch (Exception ex) {
					UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285323541)+ex.Message);
			}
		}
  }
  /// <summary>
  /// The progress field is shared by all downloads and starts at -1, so the first report always
  /// goes out and repeated percentages are skipped.
  /// </summary>
  private void OnProgressChanged(object s,DownloadProgressChangedEventArgs e ) {
  	if (progress!=e.ProgressPercentage) {
  		progress=e.ProgressPercentage;
  		RaiseStatus(this,MessageKind.Status,e.ProgressPercentage.ToString()+ResourceStrings.ResolveString(-1285323575));
  	}
  }

  /// <summary>
  /// Creates the folder on every call if it is missing, then returns the same fixed file path
  /// inside it.
  /// </summary>
  internal string GetDownloadPath() {
    String c=UiHelper.GetApplicationDataFolder();
    c=Path.Combine(c,ResourceStrings.ResolveString(-1285323587));
    if(!Directory.Exists(c)) Directory.CreateDirectory(c);
    String f=Path.Combine(c,ResourceStrings.ResolveString(-1285323601));
  	return f;
  }
  public void DownloadVersionInfo() {
  	GetDownloadPath();
   	try {
    	WebClient w=new WebClient();
    	String t=GetDownloadPath();
    	activeDownloads.Add(w,t);
    	w.DownloadFileCompleted+=new AsyncCompletedEventHandler( (sender,e) => {
    		WebClient wc =(WebClient)sender;
				activeDownloads.Remove(wc);
				// On success, copies the version string that OnDownloadCompleted saved into the
				// entry the constructor reads as StoredVersion, then raises Downloaded.
				if (!e.Cancelled && e.Error==null)
				{
				     object o=RegistryHelper.GetRegistryValue(ResourceStrings.ResolveString(-1285323651));
				     RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285323405),o);
				     RaiseStatus(this,MessageKind.Downloaded,string.Empty);
				}
				wc.Dispose();
    	});
    	w.DownloadProgressChanged+= new DownloadProgressChangedEventHandler(OnProgressChanged);
    	// Any earlier copy is removed first, so a failed download cannot leave an old file looking
    	// current.
    	if (File.Exists(t)) File.Delete(t);
			w.DownloadFileAsync(new Uri(versionFileUrl),GetDownloadPath());
		}
		catch (Exception ex) {
					UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285323618)+ex.Message);
		}
  }
#region Variablen
  private string versionUrl=ResourceStrings.ResolveString(-1285323273);
  private string versionFileUrl=ResourceStrings.ResolveString(-1285323322);
  int progress=-1;
  /// <summary>
  /// Maps each running WebClient to its target file path. Any entry makes IsDownloading return
  /// true.
  /// </summary>
  internal Hashtable activeDownloads = new Hashtable();
#endregion
  internal bool IsDownloading(){
    return activeDownloads.Count>0;
  }
  /// <summary>
  /// Once the entries are cleared, completion events from cancelled clients find no entry in
  /// OnDownloadCompleted and only dispose the client.
  /// </summary>
  internal void CancelDownloads() {
    foreach (System.Net.WebClient wcl in this.activeDownloads.Keys) {
      wcl.CancelAsync();
      wcl.Dispose();
    }
    activeDownloads.Clear();
  }
  private void OnDownloadCompleted(object sender,System.ComponentModel.AsyncCompletedEventArgs e){
    WebClient wc =(WebClient)sender;
    // The Hashtable indexer returns null for an unknown client, which skips parsing for cancelled
    // or untracked downloads.
    if (activeDownloads[wc]!=null) {
        String zw=activeDownloads[wc].ToString();
        activeDownloads.Remove(wc);
	  		StreamReader sr=new StreamReader(new FileStream(zw,FileMode.Open,FileAccess.Read));
	  		char[] buffer=new char[255];
	  		sr.ReadBlock(buffer,0,255);
			String s="";
	  		foreach (char c in buffer) {
	  			// Unfilled buffer slots stay '\0', so the text ends at the first NUL or after 255
	  			// characters.
	  			if (c== 0 ) break;
	  			s+=c;
	  		}
		    String[] ss=s.Split(new char[] {'.'});
		    if (ss.Length!=4) {
		     	RaiseStatus(this,MessageKind.Failed,ResourceStrings.ResolveString(-1285323709));
		    }
		    else {
				RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285323651),s);
				// Today's date is stored as a whole OADate, so IsCheckDue measures from midnight.
				RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285323498),Convert.ToInt32(DateTime.Today.ToOADate()));
		 		try {
					// new Version throws on non-numeric parts. The exception is shown as a
					// message, and the values already saved to the registry remain.
					if (CurrentVersion<new Version(s)) {
						 RaiseStatus(this,MessageKind.UpdateAvailable,string.Empty);
					}
					else {
						 RaiseStatus(this,MessageKind.UpToDate,string.Empty);
					}
		 		}
				catch (Exception ex) {
						UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285323775)+ex.Message);	 			
		 		}
		    }
	  		// The reader is closed before the temp file is deleted, and this happens whichever way
	  		// the format check went.
	  		sr.Dispose();
	  		File.Delete(zw);
    }
    wc.Dispose();
  }
  internal UpdateFrequency GetFrequency() {
    return Frequency;
  }
  internal void SetFrequency(UpdateFrequency value) {
    Frequency=value;
  }
}
