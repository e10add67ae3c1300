using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

internal sealed partial class MapiSender
{
  /// <summary>
  /// MapiLogonUi and MapiDialog are OR-ed together by SendWithDialog, so they must stay distinct
  /// bit values.
  /// </summary>
  private const int MapiLogonUi = 1;
  private const int MapiDialog = 8;
  private const int MapiUserAbort = 1;
  /// <summary>
  /// This is the only error code that triggers the retry without recipients.
  /// </summary>
  private const int MapiBadRecipientType = 25;
  /// <summary>
  /// Upper bound checked in GetAttachments.
  /// </summary>
  private const int MaxAttachments = 20;

  private string senderName;
  private string senderAddress;
  private int lastError;

  /// <summary>
  /// See http://msdn2.microsoft.com/en-us/library/aa343195.aspx
  /// </summary>
  /// <returns>Returns SUCCESS_SUCCESS (0) for success, otherwise a MAPI error code. E.g returns 1 if cancelled by user.</returns>
  [DllImport("MAPI32.DLL")]
  static extern int MAPISendMail(
      IntPtr session,          //  session, use 0 to get prompted by a MAPI logon dialog
      IntPtr uiparam,         //  uiparam, handle of parent window 
      InteropInfo message,     // message to send
      int flg,      // options
      int rsv);    //  reserved, must be 0

  /// <summary>
  /// Descriptions of the MAPI error codes, indexed by code.
  /// </summary>     
  private readonly string[] mapiErrorDescriptions
      = {
          ResourceStrings.ResolveString(-1285097061),
          ResourceStrings.ResolveString(-1285097082),
          ResourceStrings.ResolveString(-1285097095),
          ResourceStrings.ResolveString(-1285097126),
          ResourceStrings.ResolveString(-1285097163),
          ResourceStrings.ResolveString(-1285097175),
          ResourceStrings.ResolveString(-1285097205),
          ResourceStrings.ResolveString(-1285097245),
          ResourceStrings.ResolveString(-1285097257),
          ResourceStrings.ResolveString(-1285097293),
          ResourceStrings.ResolveString(-1285097317),
          ResourceStrings.ResolveString(-1285097371),
          ResourceStrings.ResolveString(-1285097419),
          ResourceStrings.ResolveString(-1285097446),
          ResourceStrings.ResolveString(-1285096450),
          ResourceStrings.ResolveString(-1285096487),
          ResourceStrings.ResolveString(-1285096517),
          ResourceStrings.ResolveString(-1285096532),
          ResourceStrings.ResolveString(-1285096567),
          ResourceStrings.ResolveString(-1285096601),
          ResourceStrings.ResolveString(-1285096612),
          ResourceStrings.ResolveString(-1285096642),
          ResourceStrings.ResolveString(-1285096691),
          ResourceStrings.ResolveString(-1285096725),
          ResourceStrings.ResolveString(-1285096768),
          ResourceStrings.ResolveString(-1285096799),
          ResourceStrings.ResolveString(-1285096829)
      };

  List<SendFileTo.MapiRecipDesc> mapiRecipientList = new List<SendFileTo.MapiRecipDesc>();
  List<string> fileList = new List<string>();      

  /// <summary>
  /// All three add a To recipient and always return true.
  /// </summary>
  public bool AddRecipient(string email)
  {
    return AddRecipientOfClass(email, RecipientClass.To);
  }

  public bool AddRecipientEntry(string email)
  {
    return AddRecipientOfClass(email, RecipientClass.To);
  }

  public bool AddRecipientItem(string email)
  {
    return AddRecipientOfClass(email, RecipientClass.To);
  }

  public void AddAttachment(string strAttachmentFileName)
  {
    fileList.Add(strAttachmentFileName);
  }

  public int SendWithDialog(string subject, string body)
  {     
    // Combined flags: 1 | 8 = 9.
    return SendMail(subject, body, MapiLogonUi | MapiDialog);      
  }

  public int SendWithLogon(string subject, string body)
  {
    return SendMail(subject, body, MapiLogonUi);
  }

  private int SendMail(string subject, string body, int flags)
  {
    bool retried = false;
    // One message struct is reused across the retry; only its recipient and attachment fields are
    // rebuilt.
    InteropInfo message = new InteropInfo();
    message.Name = subject;
    message.Path = body;
    while (true)
    {
      // Both buffers are rebuilt on each pass, so the retry sees the cleared recipient list. The
      // out counts land in Options and Flags, which FreeMessage reads back as entry counts.
      message.Context = GetRecipients(out message.Options);
      message.Extra = GetAttachments(out message.Flags);
      lastError = MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, flags, 0);
      // 0 (success) and 1 (user cancel) both end the loop without an exception; every other code
      // goes to the error path.
      if (lastError <= MapiUserAbort)
        break;

      string errorText = GetErrorText();
      //  retry once without recipients
      if (lastError != MapiBadRecipientType || retried)
        throw new Exception(errorText);

      // With the list empty, the next pass sends a null recipient pointer and a count of 0.
      ClearRecipients();
      retried = true;
    }
    // Reached only after the loop breaks; it also empties both lists, so the next message starts
    // with no recipients or files.
    FreeMessage(ref message);
    return lastError;
  }

  private void ClearRecipients()
  {
    mapiRecipientList.Clear();
  }

  private bool AddRecipientOfClass(string email, RecipientClass recipientClass)
  {
    // Only the class and name are filled; the address field keeps its default.
    SendFileTo.MapiRecipDesc recipient = new SendFileTo.MapiRecipDesc();
    recipient.recipClass = (int)recipientClass;
    recipient.name = email;
    mapiRecipientList.Add(recipient);
    return true;
  }

  internal string GetSenderName()
  {
    return senderName;
  }

  internal void SetSenderName(string value)
  {
    senderName = value;
  }

  internal string GetSenderAddress()
  {
    return senderAddress;
  }

  internal void SetSenderAddress(string value)
  {
    senderAddress = value;
  }

  private IntPtr GetRecipients(out int recipientCount)
  {
    recipientCount = 0;
    if (mapiRecipientList.Count == 0)
      return IntPtr.Zero;

    int size = Marshal.SizeOf(typeof(SendFileTo.MapiRecipDesc));
    // One contiguous block with the entries back to back, e.g. 3 recipients take 3 * size bytes.
    IntPtr buffer = Marshal.AllocHGlobal(mapiRecipientList.Count * size);
    IntPtr position = buffer;
    foreach (SendFileTo.MapiRecipDesc recipient in mapiRecipientList)
    {
      // Passes false because the block is fresh from AllocHGlobal and holds no earlier structure
      // to release.
      Marshal.StructureToPtr(recipient, position, false);
      position = IntPtr.Add(position, size);
    }
    recipientCount = mapiRecipientList.Count;
    return buffer;
  }

  private IntPtr GetAttachments(out int fileCount)
  {
    fileCount = 0;
    if (fileList == null)
      return IntPtr.Zero;
    // Zero files, or more than MaxAttachments, sends no attachments at all; the list is not cut
    // down to the limit.
    if (fileList.Count <= 0 || fileList.Count > MaxAttachments)
      return IntPtr.Zero;

    int size = Marshal.SizeOf(typeof(SendFileTo.MapiFileDesc));
    IntPtr buffer = Marshal.AllocHGlobal(fileList.Count * size);
    SendFileTo.MapiFileDesc fileDesc = new SendFileTo.MapiFileDesc();
    // The same struct is reused for every file; position stays -1 and only name and path change.
    fileDesc.position = -1;
    IntPtr position = buffer;
    foreach (string file in fileList)
    {
      // Display name is the file part only, e.g. a path ending in \out\a.pdf gives "a.pdf", while
      // path keeps the full string.
      fileDesc.name = Path.GetFileName(file);
      fileDesc.path = file;
      Marshal.StructureToPtr(fileDesc, position, false);
      position = IntPtr.Add(position, size);
    }
    fileCount = fileList.Count;
    return buffer;
  }

  private void FreeMessage(ref InteropInfo message)
  {
    // Starts with the recipient size and is switched to the file size before the attachment block
    // is walked.
    int size = Marshal.SizeOf(typeof(SendFileTo.MapiRecipDesc));
    IntPtr position = IntPtr.Zero;
    if (message.Context != IntPtr.Zero)
    {
      position = message.Context;
      for (int i = 0; i < message.Options; i++)
      {
        // Releases the strings StructureToPtr allocated for each entry before the block itself is
        // freed; the count comes from Options as set by GetRecipients.
        Marshal.DestroyStructure(position, typeof(SendFileTo.MapiRecipDesc));
        position = IntPtr.Add(position, size);
      }
      Marshal.FreeHGlobal(message.Context);
    }

    if (message.Extra != IntPtr.Zero)
    {
      size = Marshal.SizeOf(typeof(SendFileTo.MapiFileDesc));
      position = message.Extra;
      for (int i = 0; i < message.Flags; i++)
      {
        Marshal.DestroyStructure(position, typeof(SendFileTo.MapiFileDesc));
        position = IntPtr.Add(position, size);
      }
      Marshal.FreeHGlobal(message.Extra);
    }

    mapiRecipientList.Clear();
    fileList.Clear();
    lastError = 0;
  }

  public string GetErrorText()
  {
    // Codes 0 to 26 index the 27-entry table; larger codes get generic text with the number
    // inserted.
    if (lastError <= 26)
      return mapiErrorDescriptions[lastError];
    return ResourceStrings.ResolveString(-1285097050) + lastError.ToString() + ResourceStrings.ResolveString(-1285333478);
  }
}
