/*
 * Opens a report from a link label, using a column mapping that subscribed TableProvider delegates
 * supply. A click asks the providers for a Hashtable through GetReportData. With a mapping, it
 * loads parameter values via LinkParametersForm, finds the owning Form, runs a scalar query built
 * from the report id, and then exports or previews the report. A right mouse press shows a context
 * menu whose one item opens LinkParametersForm as a modal dialog. Both paths read the report id
 * stored by SetReportId, so it should be set first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Publishing;

internal sealed class ReportLinkLabel : System.Windows.Forms.LinkLabel
{
    // Fields
    public ToolTip HoverTip;
    private TableProvider m_GetTableName;
    private int WinFormWitchApplicationForDetailColumnMapping;

    // Methods
public ReportLinkLabel()
{
}

[MethodImpl(MethodImplOptions.Synchronized)]
public void AddDataProvider(TableProvider provider)
{
// Synchronized locks this instance, so adding and removing providers on the multicast delegate do
// not interleave.
this.m_GetTableName += provider;
}

[MethodImpl(MethodImplOptions.Synchronized)]
public void RemoveDataProvider(TableProvider provider)
{
this.m_GetTableName -= provider;
}
protected override void OnMouseDown(MouseEventArgs e)
{
base.OnMouseDown(e);
if ((e.Button == MouseButtons.Right))
{
this.ShowContextMenu();
}
}

internal void ShowContextMenu()
{
Point p_ptr2;
ContextMenu p_FormContext = new ContextMenu();
MenuItem p_data_for_form_for_edit = new MenuItem(ResourceStrings.ResolveString(-1285334582));
p_data_for_form_for_edit.Click += new EventHandler(this.DATA_DETAIL_FORM_EXECUTE_SqlCommand);
p_FormContext.MenuItems.Add(p_data_for_form_for_edit);
p_ptr2 = base.Parent.PointToClient(Control.MousePosition);
p_FormContext.Show(base.Parent, p_ptr2);
}

protected override void OnClick(EventArgs e)
{
Form p_OwnerForm;
List<ColumnDescriptor> p_LIST_FORM_ITEM_ID;
clsReport p_xmlFile;
Hashtable p_hashColumnMapping = GetReportData(this);
if ((p_hashColumnMapping != null))
{
try
{
p_LIST_FORM_ITEM_ID = LinkParametersForm.LoadParameterValues(this.GetReportId(), p_hashColumnMapping, out p_xmlFile);
Control p_ProcessControl_for_GetOwnerForm_Control = base.Parent;
// Climbs the parent chain until it finds a Form; a label with no Form ancestor reaches a null
// parent, and the resulting exception lands in the catch below.
while (!((p_ProcessControl_for_GetOwnerForm_Control as Form) != null))
{
p_ProcessControl_for_GetOwnerForm_Control = p_ProcessControl_for_GetOwnerForm_Control.Parent;
}
p_OwnerForm = ((Form)p_ProcessControl_for_GetOwnerForm_Control);
string p_string_for_form_id = ResourceStrings.ResolveString(-1285174922) + this.GetReportId().ToString();
bool p_bolDone = (bool)DatabaseHelper.ExecuteScalarOrNull(p_string_for_form_id);
if ((p_bolDone == true))
{
p_xmlFile.ExportTempReport(p_LIST_FORM_ITEM_ID, p_OwnerForm, true);
}
else
{
p_xmlFile.PreviewReport(p_OwnerForm, p_LIST_FORM_ITEM_ID, true);
}
}
catch (Exception exc)
{
UiHelper.ShowError(ResourceStrings.ResolveString(-1285131923) + Environment.NewLine + exc.Message);
}
}
// base.OnClick runs even when no mapping was found or the report failed, so Click subscribers
// still fire.
base.OnClick(e);
}
private void DATA_DETAIL_FORM_EXECUTE_SqlCommand(object sender, EventArgs e)
{
  LinkParametersForm p_frmMapping = new LinkParametersForm(GetReportId(), this);
  UiHelper.BeginDialog(p_frmMapping);
  p_frmMapping.ShowDialog(this);
  UiHelper.EndDialog(p_frmMapping);
  p_frmMapping.Dispose();
}

internal void RaiseClick()
{
this.OnClick(EventArgs.Empty);
}

internal Hashtable GetReportData(object send_object)
{
Hashtable p_hashColumnMapping = null;
if ((this.m_GetTableName != null))
{
// With several providers subscribed, Invoke returns only the last one's Hashtable.
p_hashColumnMapping = ((Hashtable)this.m_GetTableName.Invoke(send_object));
}
return p_hashColumnMapping;
}

public void SetHoverText(string string_for_form_id)
{
if ((this.HoverTip == null))
{
this.HoverTip = new ToolTip();
}
// An empty string falls back to a default tooltip text rather than clearing the tip.
if ((string_for_form_id.Length > 0))
{
this.HoverTip.SetToolTip(this, string_for_form_id);
}
else
{
this.HoverTip.SetToolTip(this, ResourceStrings.ResolveString(-1285312374));
}
}

public string GetHoverText()
{
// Creating the ToolTip lazily lets GetHoverText be called before SetHoverText; in that case it
// returns the empty text of a fresh tip.
if ((this.HoverTip == null))
{
this.HoverTip = new ToolTip();
}
return this.HoverTip.GetToolTip(this);
}

public int GetReportId()
{
return this.WinFormWitchApplicationForDetailColumnMapping;
}

public void SetReportId(int printID)
{
this.WinFormWitchApplicationForDetailColumnMapping = printID;
}
}
