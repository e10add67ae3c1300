using Publishing;

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.View;

/// <summary>
/// Hosts the report parameter inputs and the report preview.
/// </summary>
internal sealed class ParameterPanel : UserControl
{

	internal ParameterPanel()
	{
		InitializeComponent();
	}

	#region User-Events

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal void AddChangedHandler(SignalCallback handler)
	{
		UserRequestEvent += handler;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal void RemoveChangedHandler(SignalCallback handler)
	{
		UserRequestEvent -= handler;
	}

	#endregion User-Events

	#region User-Methods

	/// <summary>
	/// Builds a dynamic spreadsheet of report parameters
	/// </summary>
	/// <param name="pParams"></param>
	internal void LoadItems(List<ColumnDescriptor> pParams)
	{
		string s;
		DateRangeFilter dt = null;
		Publishing.PublishingDataSet.RoyaltyTable r = null;

		// parameters we're working with
		Items = pParams;

		// dynamically remove controls
		for (int i = 0; i < OptionsPanel.Controls.Count; i++)
		{
			Control ctl = OptionsPanel.Controls[i];
			if (!ReferenceEquals(ctl, PreviewPanel) & !ReferenceEquals(ctl, _innerPanel))
			{
				i -= 1;
				OptionsPanel.Controls.Remove(ctl);
				ctl.Dispose();
			}
		}

		//// Add the controls back in:
		this._innerPanel.Controls.Clear();
		TextBox txt;
		ColumnDescriptor r1;
		Label lbl;
		Panel p1;
		ComboBox cmb;
		Point p = new Point(-1, -1);
		// force start higher
		if (Items.Count > 0)
		{
			AddRow(10, 4, ref p);
			p.Y = 4;
		}
		for (int i = 0; i < Items.Count; i++)
		{
			r1 = this.Items[i];
			if (r1.Extra.Length <= 0 & r1.IsVisible == true)
			{
				bool bNewline;
				// always newline after the first one
				if (p.Y > 2)
					bNewline = true;
				else
					bNewline = false;
				const int iHt = 23;
				string sType = r1.Category;

				// text fields, like date, number, etc
				if (IsType(sType, -1285187896, -1285187910, -1285537023, -1285536963))
				{
					if (bNewline | r1.Category.Equals(ResourceStrings.ResolveString(-1285187896)))
					{
						this.AddRow(iHt, 4, ref p);
					}
					lbl = new Label();
					if (!(r1.Category == ResourceStrings.ResolveString(-1285536963)))
					{
						lbl.Text = r1.Schema + ":";
					}
					else
					{
						// no ':' for this one
						lbl.Text = r1.Schema;
					}
					lbl.AutoSize = true;
					lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					p1 = this.GetPanel(p.X, p.Y);
					p1.Controls.Add(lbl);
					p.Y += 1;

					// textbox, in the cell AFTER the label
					if (!(r1.Category == ResourceStrings.ResolveString(-1285536963)))
					{
						txt = new TextBox();
						txt.Top = 1;
						txt.Height = p1.Height;
						txt.Width = p1.Width;
						txt.Text = r1.Value;
						txt.Tag = r1;
						r1.Extra = r1.Value;
						if (r1.Category.Equals(ResourceStrings.ResolveString(-1285187910)))
						{
							txt.Text = Convert.ToDateTime(r1.Value).ToShortDateString();
						}
						txt.TextChanged += rpt_textChanged;
						p1 = this.GetPanel(p.X, p.Y);
						p1.Controls.Add(txt);
					}
					p.Y += 1;
				}
				else if (IsType(sType, -1285187932))
				{
					// list of radio buttons
					int iBtnHt = (14 + (24 * r1.Arguments.Length));
					AddRow(iBtnHt, 1, ref p);
					GroupBox g = new GroupBox();
					g.Text = r1.Schema;
					g.Dock = DockStyle.Fill;
					g.Tag = r1;
					g.Height = iBtnHt;
					p1 = GetPanel(p.X, p.Y);
					p1.Controls.Add(g);
					p.Y = 4;
					int nTop = 12;
					foreach (string st in r1.Arguments)
					{
						RadioButton rb = new RadioButton();
						g.Controls.Add(rb);
						if (st == r1.Arguments[0])
						{
							r1.Extra = st;
							rb.Checked = true;
						}
						rb.Location = new Point(5, nTop);
						rb.Text = st;
						rb.Click += rb_rb;
						nTop += 24;
					}
				}
				// combos filled from the parameter's own list
				else if (IsType(sType, -1285187952, -1285187963))
				{
					if (bNewline)
					{
						this.AddRow(iHt, 4, ref p);
					}
					// label
					lbl = new Label();
					lbl.Text = r1.Schema + ":";
					lbl.Dock = DockStyle.Fill;
					lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					p1 = GetPanel(p.X, p.Y);
					p1.Controls.Add(lbl);
					p.Y += 1;
					// combo box
					cmb = new ComboBox();
					cmb.Tag = r1;
					cmb.Location = new Point(0, 0);
					cmb.Size = new Size(p1.Width, p1.Height);
					cmb.Items.AddRange(r1.Arguments);
					p1 = GetPanel(p.X, p.Y);
					p1.Controls.Add(cmb);
					p.Y += 1;
					// he needs to be able to type in the value
					if (r1.Category.Equals(ResourceStrings.ResolveString(-1285187963)))
					{
						cmb.DropDownStyle = ComboBoxStyle.DropDown;
						cmb.Text = string.Empty;
						r1.Extra = "0";
						// seed with everything
						cmb.TextChanged += cmbText_Changed;
						cmb.SelectedIndexChanged += cmb_cmbChanged;
					}
					else
					{
						cmb.DropDownStyle = ComboBoxStyle.DropDownList;
						if (cmb.Items.Count > 0)
						{
							cmb.SelectedIndex = 0;
							r1.Extra = r1.Arguments[0];
						}
						else
						{
							r1.Extra = "0";
						}
						cmb.SelectedIndexChanged += cmb_cmbChanged;
					}
				}
				// start / end dates
				else if (IsType(sType, -1285388788))
				{
					dt = new DateRangeFilter();
					this.AddRow(dt.Height, 1, ref p);
					dt.PresetLabel.Text = r1.Schema + ":";
					dt.FromPicker.Tag = r1;
					p1 = GetPanel(p.X, p.Y);
					p1.Controls.Add(dt);
					p.Y = 4;
					dt.Width = p1.Width - 5;
					dt.AddDateRangeChanged(new StatusCallback(collectDates));
					string sTemp = r1.Schema;
					sTemp = sTemp.Split(' ')[0];
					dt.RangeGroup.Text = sTemp + ResourceStrings.ResolveString(-1285189158);
					// has to have one after it
					if (!(Items.Count > i + 1))
					{
						continue;
					}
					if (!Items[i + 1].Category.Equals(ResourceStrings.ResolveString(-1285389828)))
					{
						continue;
					}
					r1 = this.Items[i + 1];
					// increment over the other one
					i += 1;
					dt.ToLabel.Text = r1.Schema + ":";
					dt.ToPicker.Tag = r1;
					collectDates(dt);
					dt = null;
				}
				// contacts
				else if (IsType(sType, -1285187983, -1285354263, -1285187999, -1285139051, -1285188014, -1285188030))
				{
					if (bNewline)
					{
						AddRow(iHt, 4, ref p);
					}
					// label
					lbl = new Label();
					lbl.Text = r1.Schema + ":";
					lbl.Dock = DockStyle.Fill;
					lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					p1 = GetPanel(p.X, p.Y);
					p1.Controls.Add(lbl);
					p.Y += 1;
					p1 = this.GetPanel(p.X, p.Y);
					cmb = new ComboBox();
					cmb.Location = new Point(0, 0);
					cmb.Size = new Size(p1.Width - 5, p1.Height);
					cmb.DropDownStyle = ComboBoxStyle.DropDownList;
					cmb.Tag = r1;
					cmb.SelectedIndexChanged += cmb_cmbChanged;
					if (r1.Category == ResourceStrings.ResolveString(-1285187999) | r1.Category == ResourceStrings.ResolveString(-1285139051))
					{
						s = ResourceStrings.ResolveString(-1285189176);
					}
					else if (r1.Category == ResourceStrings.ResolveString(-1285188030) | r1.Category == ResourceStrings.ResolveString(-1285188014))
					{
						s = ResourceStrings.ResolveString(-1285551872);
					}
					else
					{
						s = ResourceStrings.ResolveString(-1285189375);
					}
					Publishing.PublishingDataSet.ContactsTable contacts = new Publishing.PublishingDataSet.ContactsTable();
					Publishing.clsConnection.FillTableFromQuery(contacts, s);
					if (r1.Category.Equals(ResourceStrings.ResolveString(-1285187983)))
					{
						cmb.Items.Add(new ListItem("0", "(All Distributors)"));
					}
					else if (r1.Category.Equals(ResourceStrings.ResolveString(-1285187999)))
					{
						cmb.Items.Add(new ListItem("0", "(All Publishers, Contents Not Sold & Other)"));
					}
					else if (r1.Category.Equals(ResourceStrings.ResolveString(-1285188030)))
					{
						cmb.Items.Add(new ListItem("0", "(All Publishers+Magazines, Contents Not Sold & Other)"));
					}
					foreach (Publishing.PublishingDataSet.solvoliaContactsRow row in contacts)
					{
						cmb.Items.Add(new ListItem(row.CustomerNumber, row.Name));
					}
					p1 = GetPanel(p.X, p.Y);
					p1.Controls.Add(cmb);
					p.Y += 1;

					if (cmb.Items.Count > 0)
					{
						cmb.SelectedIndex = 0;
					}
				}
				// royalty type
				else if (IsType(sType, -1285348917))
				{
					if (bNewline)
					{
						AddRow(iHt, 4, ref p);
					}
					// label
					lbl = new Label();
					lbl.Text = r1.Schema + ":";
					lbl.Dock = DockStyle.Fill;
					lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					p1 = GetPanel(p.X, p.Y);
					p1.Controls.Add(lbl);
					p.Y += 1;
					p1 = this.GetPanel(p.X, p.Y);
					cmb = new ComboBox();
					cmb.Location = new Point(0, 0);
					cmb.Size = new Size(p1.Width - 5, p1.Height);
					cmb.DropDownStyle = ComboBoxStyle.DropDownList;
					cmb.Tag = r1;
					cmb.SelectedIndexChanged += cmb_cmbChanged;

					r = new Publishing.PublishingDataSet.RoyaltyTable();
					Publishing.clsConnection.FillTableFromQuery(r, ResourceStrings.ResolveString(-1285188734));

					foreach (Publishing.PublishingDataSet.solvoliaRoyaltyRow row in r.Rows)
					{
						cmb.Items.Add(new ListItem(row.RoyaltyID, row.Description));
					}
					p1 = GetPanel(p.X, p.Y);
					p1.Controls.Add(cmb);
					p.Y += 1;

					if (cmb.Items.Count > 0)
					{
						cmb.SelectedIndex = 0;
					}
				}
				// name, id
				else if (IsType(sType, -1285314661, -1285545052))
				{
					if (bNewline)
					{
						this.AddRow(iHt, 4, ref p);
					}
					lbl = new Label();
					lbl.Text = r1.Schema + ":";
					lbl.Dock = DockStyle.Fill;
					lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					p1 = GetPanel(p.X, p.Y);
					p1.Controls.Add(lbl);
					p.Y += 1;
					p1 = this.GetPanel(p.X, p.Y);
					cmb = new ComboBox();
					cmb.Location = new Point(0, 0);
					cmb.Size = new Size(p1.Width - 5, p1.Height);
					cmb.DropDownStyle = ComboBoxStyle.DropDownList;
					cmb.Tag = r1;
					cmb.SelectedIndexChanged += cmb_cmbChanged;
					s = ResourceStrings.ResolveString(-1285188778);
					Publishing.PublishingDataSet.ContactsTable parties = new Publishing.PublishingDataSet.ContactsTable();
					Publishing.clsConnection.FillTableFromQuery(parties, s);
					if (r1.Category.Equals(ResourceStrings.ResolveString(-1285545052)))
					{
						cmb.Items.Add(new ListItem("0", "(All)"));
					}
					foreach (Publishing.PublishingDataSet.solvoliaContactsRow row in parties.Rows)
					{
						cmb.Items.Add(new ListItem(row.CustomerNumber, row.Name));
					}
					p1 = GetPanel(p.X, p.Y);
					p1.Controls.Add(cmb);
					p.Y += 1;
					if (cmb.Items.Count > 0)
					{
						cmb.SelectedIndex = 0;
					}
				}
				// products
				else if (IsType(sType, -1285320080, -1285188047, -1285188050))
				{
					if (bNewline)
					{
						this.AddRow(iHt, 4, ref p);
					}
					lbl = new Label();
					lbl.Text = r1.Schema + ":";
					lbl.Dock = DockStyle.Fill;
					lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					p1 = GetPanel(p.X, p.Y);
					p1.Controls.Add(lbl);
					p.Y += 1;
					p1 = this.GetPanel(p.X, p.Y);
					cmb = new ComboBox();
					cmb.Location = new Point(0, 0);
					cmb.Size = new Size(p1.Width - 5, p1.Height);
					cmb.DropDownStyle = ComboBoxStyle.DropDownList;
					cmb.Tag = r1;
					cmb.SelectedIndexChanged += cmb_cmbChanged;
					bool bAllMags = (0 == string.Compare(ResourceStrings.ResolveString(-1285188050), r1.Category, true));

					if (bAllMags || r1.Category.Equals(ResourceStrings.ResolveString(-1285320080)))
					{
						s = ResourceStrings.ResolveString(-1285190822);
					}
					else
					{
						s = ResourceStrings.ResolveString(-1285188649);
					}
					Publishing.PublishingDataSet.ProductInfoDataTable di = new Publishing.PublishingDataSet.ProductInfoDataTable();
					Publishing.clsConnection.FillTableFromQuery(di, s);

					// If he chose all magazines, drop that into the list
					if (bAllMags)
					{
						// -1 is push magazines signal.
						cmb.Items.Add(new ListItem(-1, "(All Magazines)"));
					}
					foreach (Publishing.PublishingDataSet.solvoliaProductInfoRow dr1 in di)
					{
						cmb.Items.Add(new ListItem(dr1.ProductID, dr1.Title));
					}
					p1 = GetPanel(p.X, p.Y);
					p1.Controls.Add(cmb);
					p.Y += 1;
					if (cmb.Items.Count > 0)
					{
						cmb.SelectedIndex = 0;
					}
				}
				// checkbox
				else if (IsType(sType, -1285537003))
				{
					if (bNewline)
					{
						this.AddRow(iHt, 4, ref p);
					}
					CheckBox cb = new CheckBox();
					cb.Text = r1.Schema;
					cb.Dock = DockStyle.Fill;
					cb.Tag = r1;
					cb.CheckStateChanged += checkbox_CheckedChanged;

					if (string.Compare("1", r1.Value, true) == 0)
					{
						cb.Checked = true;
					}
					else
					{
						cb.Checked = false;
					}
					p1 = this.GetPanel(p.X, p.Y);
					p1.Controls.Add(cb);
					p.Y += 1;
					Panel p2 = this.GetPanel(p.X, p.Y);
					// stretch the checkbox over the next cell
					p1.Width = p2.Right - p1.Left;
					p2.SendToBack();
					p.Y += 1;

					r1.Extra = r1.Value;
				}
				// distinct dates
				else if (IsType(sType, -1285188068, -1285189128))
				{
					if (bNewline)
					{
						this.AddRow(iHt, 4, ref p);
					}
					lbl = new Label();
					lbl.Text = r1.Schema + ":";
					lbl.Dock = DockStyle.Fill;
					lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					p1 = this.GetPanel(p.X, p.Y);
					p1.Controls.Add(lbl);
					p.Y += 1;

					cmb = new ComboBox();
					cmb.Location = new Point(0, 0);
					cmb.Size = new Size(p1.Width - 5, p1.Height);
					cmb.DropDownStyle = ComboBoxStyle.DropDownList;
					cmb.Tag = r1;
					cmb.SelectedIndexChanged += cmb_cmbChanged;
					if (r1.Category.Equals(ResourceStrings.ResolveString(-1285188068)))
					{
						s = ResourceStrings.ResolveString(-1285188985);
					}
					else
					{
						s = ResourceStrings.ResolveString(-1285189088);
					}
					System.Data.DataTable dt3 = new System.Data.DataTable();
					Publishing.clsConnection.FillTableFromQuery(dt3, s);
					foreach (System.Data.DataRow dr5 in dt3.Rows)
					{
						string sTemp3 = Convert.ToDateTime(dr5[0]).ToShortDateString();
						cmb.Items.Add(new ListItem(sTemp3, sTemp3));
					}
					p1 = GetPanel(p.X, p.Y);
					p1.Controls.Add(cmb);
					p.Y += 1;
					if (cmb.Items.Count > 0)
					{
						cmb.SelectedIndex = 0;
					}
				}
			}   // end no parameters
		}   // end parameter controls for loop
		//// paint spacers
		int iHgt = 0;
		foreach (Panel pn in _innerPanel.Controls)
		{
			iHgt = System.Math.Max(pn.Bottom, iHgt);
		}
		_innerPanel.Height = iHgt;
		PreviewPanel.Height = this.Height - _innerPanel.Height;
	}

	/// <summary>
	/// Returns true if the parameter type equals one of the given resource strings
	/// </summary>
	/// <param name="sType"></param>
	/// <param name="keys"></param>
	/// <returns></returns>
	private static bool IsType(string sType, params int[] keys)
	{
		if (sType == null)
		{
			return false;
		}
		foreach (int key in keys)
		{
			if (sType == ResourceStrings.ResolveString(key))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Returns the color of the control background
	/// </summary>
	/// <returns></returns>
	private Color GetColor()
	{
		return BackColor;
	}

	/// <summary>
	/// Returns the indicated panel in a row.
	/// </summary>
	/// <param name="nRow"></param>
	/// <returns></returns>
	private Panel GetPanel(int nRow)
	{
		// grab the row
		foreach (Panel pn in _innerPanel.Controls)
		{
			if (pn.Tag.Equals(nRow))
			{
				return pn;
			}
		}
		return null;
	}

	/// <summary>
	/// Returns the indicated panel in a row/column.
	/// </summary>
	/// <param name="nCol"></param>
	/// <param name="nRow"></param>
	/// <returns></returns>
	private Panel GetPanel(int nCol, int nRow)
	{
		// grab the row
		foreach (Panel p in _innerPanel.Controls)
		{
			if (p.Tag.Equals(nCol))
			{
				foreach (Panel p1 in p.Controls)
				{
					if (p1.Tag.Equals(nRow))
					{
						return p1;
					}
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Paints the rows of controls
	/// </summary>
	internal void LayoutCells()
	{
		int w;
		Point loc;       // location
		int bot;     // bottom
		int right;
		// run through all rows
		foreach (Panel pn in _innerPanel.Controls)
		{
			w = pn.Controls.Count;
			pn.Width = _innerPanel.Width;
			for (int i = 0; i <= w - 1; i++)
			{
				int iVar;
				if (i == 0 | i == 2)
				{
					iVar = 5;
				}
				else
				{
					iVar = 0;
				}
				foreach (Panel p in pn.Controls)
				{
					if (p.Tag.Equals(i))
					{
						loc = new Point(iVar + (i * (pn.Width / w)), 0);
						p.Location = loc;
						// vertical
						bot = (pn.Height - p.Height);
						p.Height = pn.Height;
						// horizontal
						right = ((pn.Width / w) - iVar - p.Width);
						p.Width = (pn.Width / w) - iVar;
						if (p.Controls.Count > 0)
						{
							// adjust the single element, if there is one.
							Control cc = p.Controls[0];
							cc.Height += bot;
							cc.Width += right;
						}
						p.BringToFront();
					}
				}
			}
		}
	}

	/// <summary>
	/// Adds a complete row of panels
	/// </summary>
	/// <param name="nHeight">Panel height</param>
	/// <param name="nMonitor">Number of panels to span</param>
	private Panel AddRow(int nHeight, int nMonitor, ref Point p)
	{
		Panel p1 = new Panel();

		// start at bottom of array
		Point loc;
		int iTop = 0;
		// top
		foreach (Panel pn in _innerPanel.Controls)
		{
			iTop = System.Math.Max(pn.Bottom, iTop);
		}
		p1.Location = new Point(0, iTop);

		p1.Height = nHeight;
		p1.Width = _innerPanel.Width;
		p1.Tag = _innerPanel.Controls.Count;
		_innerPanel.Controls.Add(p1);
		p1.BringToFront();
		p1.BackColor = GetColor();
		int sm;
		Panel pn1;
		for (sm = 0; sm <= nMonitor - 1; sm++)
		{
			int iAdj;
			if (sm == 0 | sm == 2)
			{
				iAdj = 5;
			}
			else
			{
				iAdj = 0;
			}
			pn1 = new Panel();
			loc = new Point(iAdj + (sm * (p1.Width / nMonitor)), 0);
			pn1.Location = loc;
			pn1.Height = p1.Height;
			pn1.Width = (p1.Width / nMonitor) - iAdj;
			pn1.Tag = sm;
			pn1.BackColor = GetColor();
			p1.Controls.Add(pn1);
			pn1.BringToFront();
		}

		p.X = (int)p1.Tag;
		p.Y = 0;
		return p1;
	}

	/// <summary>
	/// user clicked a radio button
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void rb_rb(System.Object sender, EventArgs e)
	{
		RadioButton rb = (RadioButton)sender;
		GroupBox g = (GroupBox)rb.Parent;
		ColumnDescriptor rpt = (ColumnDescriptor)g.Tag;
		if (rb.Text != rpt.Extra)
		{
			rpt.Extra = rb.Text;
			ThrowUserRequest();
		}

	}

	/// <summary>
	/// user typed into a list box
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void cmbText_Changed(object sender, System.EventArgs e)
	{
		// user changed one of the dropdown lists.
		ComboBox cmb = (ComboBox)sender;
		ColumnDescriptor rpt = (ColumnDescriptor)cmb.Tag;
		rpt.Extra = cmb.Text;
		ThrowUserRequest();
	}

	/// <summary>
	/// user changed a list box
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void cmb_cmbChanged(object sender, System.EventArgs e)
	{
		// user changed one of the dropdown lists.
		ComboBox cmb = (ComboBox)sender;
		ColumnDescriptor rpt = (ColumnDescriptor)cmb.Tag;
		if (cmb.SelectedIndex == -1)
		{
			rpt.Extra = string.Empty;
		}
		else if (cmb.SelectedItem is ListItem)
		{
			ListItem cv = (ListItem)cmb.SelectedItem;
			rpt.Extra = cv.Value.ToString();
		}
		else
		{
			rpt.Extra = cmb.SelectedItem.ToString();
		}
		ThrowUserRequest();
	}

	/// <summary>
	/// User clicked a Checkbox
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		CheckBox cb = (CheckBox)sender;
		ColumnDescriptor rpt = (ColumnDescriptor)cb.Tag;
		string[] sParams;
		if (clsConnection.IsSQL())
			sParams = new string[]{
		"1",
		"0"
		};
		else
		{
			sParams = new string[]{
		"-1",
		"0"
		};
		}
		// inbound - trap early presets as they differ
		if (rpt.Arguments.Length == 2)
		{
			sParams = rpt.Arguments;
		}
		else
		{
			if (rpt.Arguments.Length == 1)
			{
				sParams[1] = rpt.Arguments[0];
			}
		}
		int j = (cb.CheckState == System.Windows.Forms.CheckState.Checked) ? 0 : 1;
		rpt.Extra = sParams[j];
		ThrowUserRequest();
	}

	/// <summary>
	/// Signals that the user has made a change so the owner can refresh the report.
	/// </summary>
	private void ThrowUserRequest()
	{
		if (UserRequestEvent != null)
		{
			UserRequestEvent(this);
		}
	}

	/// <summary>
	/// User changed start or end date
	/// </summary>
	/// <param name="sender"></param>
	private void collectDates(object sender)
	{
		ColumnDescriptor r;
		DateRangeFilter dt1 = (DateRangeFilter)sender;
		r = (ColumnDescriptor)dt1.FromPicker.Tag;
		r.Extra = UiHelper.StartOfDay(dt1.FromPicker.Value).ToString();
		r = (ColumnDescriptor)dt1.ToPicker.Tag;
		r.Extra = UiHelper.EndOfDay(dt1.ToPicker.Value).ToString();

		ThrowUserRequest();
	}

	/// <summary>
	/// user changed a text box
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void rpt_textChanged(object sender, System.EventArgs e)
	{
		// User Changed a textbox.
		TextBox t = (TextBox)sender;
		ColumnDescriptor rpt = (ColumnDescriptor)t.Tag;
		rpt.Extra = t.Text;
		if (UserRequestEvent != null)
		{
			UserRequestEvent(this);
		}
	}

	#endregion User-Methods

	#region Main Form

	/// <summary>
	/// Returns whether the current selection is valid.
	/// </summary>
	internal bool IsValid()
	{
		return true;
	}

	/// <summary>
	/// Applies the selected stylesheet to the current report
	/// </summary>
	internal void ApplyReportFilter()
	{
		if ((!ReferenceEquals(Report, null)))
		{
			string s1;
			if (Viewer.StyleComboBox.SelectedIndex == 0)
			{
				s1 = string.Empty;
			}
			else
			{
				s1 = Viewer.StyleComboBox.SelectedItem.ToString();
			}
			// only rebuild when the stylesheet changed
			if ((Report.GetStyleSheet() != s1))
			{
				Report.SetStyleSheet(s1);
				Report.ExtractAndBuildDatabase();
			}
		}
	}

	/// <summary>
	/// Updates the viewer with a completed report
	/// </summary>
	/// <param name="r"></param>
	internal void SetReport(clsReport r)
	{
		Report = r;
		// so the stylesheet won't write before the report
		PerpetuumSoft.Reporting.View.Zoom x = this.Viewer.Viewer.Zoom;
		Viewer.Report = r;
		if (ReferenceEquals(Report, null))
		{
			if (!((Viewer.Viewer.Source == null)))
			{
				Viewer.Viewer.Source = null;
			}
		}
		else
		{
			Viewer.Viewer.Source = (IReportSource)(r.GetInlineSlot());
			Viewer.Viewer.Document.StyleSheet = clsReport.LoadStyleSheet(r.GetStyleSheet());
			// select the matching stylesheet entry
			if (r.GetStyleSheet().Length == 0)
			{
				this.Viewer.StyleComboBox.SelectedIndex = 0;
			}
			else
			{
				for (int i = 0; i <= this.Viewer.StyleComboBox.Items.Count - 1; i++)
				{
					if (string.Compare(this.Viewer.StyleComboBox.Items[i].ToString(), r.GetStyleSheet()) == 0)
					{
						this.Viewer.StyleComboBox.SelectedIndex = i;
						break;
					}
				}
			}
			Viewer.Viewer.Zoom = x;
			Viewer.Viewer.RefreshReport();
		}
	}

	/// <summary>
	/// Dispose
	/// </summary>
	/// <param name="disposing"></param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && _components != null)
		{
			_components.Dispose();
		}
		base.Dispose(disposing);
	}

	//Required by the Windows Form Designer

	private System.ComponentModel.IContainer _components;

	private void InitializeComponent()
	{
		OptionsPanel = new Panel();
		Viewer = new ReportExportPanel();
		PreviewPanel = new Panel();
		PlaceholderLabel = new Label();
		_innerPanel = new Panel();
		OptionsPanel.SuspendLayout();
		PreviewPanel.SuspendLayout();
		this.SuspendLayout();
		//
		//Panel1
		//
		OptionsPanel.AutoScroll = true;
		OptionsPanel.Controls.Add(this._innerPanel);
		OptionsPanel.Controls.Add(this.PreviewPanel);
		OptionsPanel.Dock = DockStyle.Fill;
		OptionsPanel.Location = new Point(0, 0);
		OptionsPanel.Name = "_contentPanel";
		OptionsPanel.Size = new Size(676, 278);
		OptionsPanel.TabIndex = 0;
		//
		//Panel2
		//
		PreviewPanel.Controls.Add(this.Viewer);
		PreviewPanel.Controls.Add(this.PlaceholderLabel);
		PreviewPanel.Dock = DockStyle.Bottom;
		PreviewPanel.Location = new Point(0, 93);
		PreviewPanel.Name = "Panel2";
		PreviewPanel.Size = new Size(676, 185);
		PreviewPanel.TabIndex = 18;
		//
		//ReportViewer
		//
		this.Viewer.Dock = DockStyle.Fill;
		this.Viewer.Location = new Point(0, 0);
		this.Viewer.Name = "_reportViewer";
		this.Viewer.Size = new Size(676, 185);
		this.Viewer.TabIndex = 18;
		//
		//Label1
		//
		this.PlaceholderLabel.Dock = DockStyle.Fill;
		this.PlaceholderLabel.Font = new Font("Microsoft Sans Serif", 18.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.PlaceholderLabel.Location = new Point(0, 0);
		this.PlaceholderLabel.Name = "Label1";
		this.PlaceholderLabel.Size = new Size(676, 185);
		this.PlaceholderLabel.TabIndex = 17;
		this.PlaceholderLabel.Text = "No Report Open";
		this.PlaceholderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

		//
		//InnerPanel
		//
		this._innerPanel.Dock = DockStyle.Top;
		this._innerPanel.Location = new Point(0, 0);
		this._innerPanel.Name = "_innerPanel";
		this._innerPanel.Size = new Size(676, 69);
		this._innerPanel.TabIndex = 19;
		//
		//ReportsControl
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.OptionsPanel);
		this.Name = "ReportsControl";
		this.Size = new Size(676, 278);
		OptionsPanel.ResumeLayout(false);
		PreviewPanel.ResumeLayout(false);
		this.ResumeLayout(false);

	}

	#endregion Main Form

	#region Variables

	private SignalCallback UserRequestEvent;

	// reporting parameters
	internal List<ColumnDescriptor> Items;
	// current report
	internal clsReport Report;
	internal Panel OptionsPanel;
	internal ParameterPanel Host;
	internal Panel PreviewPanel;
	internal ReportExportPanel Viewer;
	internal Label PlaceholderLabel;
	private Panel _innerPanel;

	#endregion Variables

}
