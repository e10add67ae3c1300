/*
 * A user control that draws a stored image stretched over its whole area and leaves its background
 * unpainted. CreateParams adds an extended window style, which is read only when the window handle
 * is created, so moving or resizing rebuilds the handle to apply it again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public sealed class ImagePanelException : ApplicationException 
{
	public ImagePanelException()
	{
	}

	public ImagePanelException(string message)
		: base(message)
	{
	}

	public ImagePanelException(string message, Exception innerException)
		: base(message, innerException)
	{
	}
}
public sealed class TransparentImagePanel : UserControl
{
	protected override CreateParams CreateParams
	{
		get
		{
			CreateParams createParams = base.CreateParams;
			createParams.ExStyle |= 32;
			return createParams;
		}
	}
	public TransparentImagePanel()
	{
		this.InitializeComponent();
	}
	public Image GetBackgroundImage()
	{
		return this.backgroundImage;
	}
	public void SetBackgroundImage(Image image)
	{
		// This only stores the reference and does not invalidate, so the new image appears at the
		// next paint. Dispose never releases it, so the caller keeps ownership.
		this.backgroundImage = image;
	}
	/// <summary>
	/// Left empty so nothing fills the background before OnPaint.
	/// </summary>
	protected override void OnPaintBackground(PaintEventArgs e)
	{
	}
	protected override void OnPaint(PaintEventArgs e)
	{
		if (this.backgroundImage != null)
		{
			// The image is stretched without keeping its aspect ratio, so a 100x50 image becomes
			// 200x200 in a 200x200 panel.
			e.Graphics.DrawImage(this.backgroundImage, 0, 0, this.Size.Width, this.Size.Height);
		}
	}
	protected override void OnMove(EventArgs e)
	{
		base.OnMove(e);
		// Rebuilding the handle reapplies the CreateParams style.
		this.RecreateHandle();
	}
	protected override void OnSizeChanged(EventArgs e)
	{
		base.OnSizeChanged(e);
		this.RecreateHandle();
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.AutoScaleMode = AutoScaleMode.Font;
	}
	private Image backgroundImage;
	private System.ComponentModel.IContainer components;
}
