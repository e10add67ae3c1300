using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

/// <summary>
/// Combo box that shows a cue hint text to the user.
/// </summary>
public sealed class CueTextComboBox : System.Windows.Forms.ComboBox
{
    /// <summary>
    ///  Handlers called when the value of the CueText property is changed
    /// </summary>
    private EventHandler cueTextChanged;

    /// <summary>
    /// Message sent by SetCueText, with the cue text passed as lParam.
    /// </summary>
    private const uint CueMessageCode = 0x1703;

    /// <summary>
    ///  Wrapper for User32 SendMessage function
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
    private static extern IntPtr SendMessage(HandleRef hWnd, uint msg, IntPtr wParam, string lParam);

    private string cueText = string.Empty;

    public CueTextComboBox() { }

    /// <summary>
    ///  Gets the cue hint text associated with this combobox.
    /// </summary>
    public string GetCueText()
    {
        return this.cueText;
    }

    /// <summary>
    ///  Sets the cue hint text associated with this combobox.
    /// </summary>
    [DefaultValue("")]
    [Description("The text value to be displayed as a cue to the user.")]
    [Category("Appearance")]
    [Localizable(true)]
    public string CueText
    {
        set
        {
            // Null is stored as empty, so cueText is never null and the Equals call below cannot
            // throw.
            if (value == null) 
			{ 
				value = string.Empty; 
			}

            // Assigning the same text again sends no message and raises no event.
            if (!this.cueText.Equals(value, StringComparison.CurrentCulture))
            {
                this.cueText = value;
                this.SetCueText();
                this.OnCueTextChanged(EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Synchronized locks on this instance, so concurrent adds and removes do not interleave.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] // to support thread-safety
    public void AddCueTextChanged(EventHandler handler)
    {
        this.cueTextChanged += handler;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] // to support thread-safety
    public void RemoveCueTextChanged(EventHandler handler)
    {
        this.cueTextChanged -= handler;
    }

    /// <summary>
    ///  Calls the cue text changed handlers
    /// </summary>
    /// <param name="e"></param>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    protected void OnCueTextChanged(EventArgs e)
    {
        // Copied to a local so a handler removed on another thread between the check and the call
        // cannot leave a null delegate being invoked.
        EventHandler localHandler = this.cueTextChanged;

        if (localHandler != null)
        {
            localHandler(this, e);
        }
    }

    /// <summary>
    ///  Ensures that the hint cue text has been set on handle creation
    /// </summary>
    /// <param name="e"></param>
    protected override void OnHandleCreated(EventArgs e)
    {
        // Text set before the handle existed was skipped by SetCueText, so it is sent here.
        this.SetCueText();
        
        base.OnHandleCreated(e);
    }

    /// <summary>
    ///  Invokes Windows to set the cue text
    /// </summary>
    private void SetCueText()
    {
        // Without a handle there is no window to send to; OnHandleCreated applies the stored text
        // later.
        if (this.IsHandleCreated)
        {
            SendMessage(new HandleRef(this, this.Handle), CueMessageCode, IntPtr.Zero, this.cueText);
        }
    }
}
