/*
 * Opens the help topic for the form that holds a given control. ShowContextHelp climbs from the
 * control to its enclosing Form and checks the form's type against a fixed list of topic IDs. It
 * passes the matching ID as text to Help, which adds the help file path from MainForm and calls
 * Windows Forms Help.ShowHelp with HelpNavigator.TopicId. When no listed type matches, or the
 * control is null, an empty topic is passed instead of an ID.
 */
using System;
using System.Windows.Forms;

//
//  Map forms to help topic IDs.
//
    internal sealed class HelpRouter
    {
        public HelpRouter()
        {
        }
		
        internal static void ShowContextHelp(System.Windows.Forms.Control c)
        {
            // The value -1 means no topic was found; it is never passed on itself, and an empty
            // topic string goes to Help instead.
            int helpTopicId = -1;

            // A null control skips the form lookup and goes straight to Help with an empty topic.
            if (c != null)
            {
                // Walks up the Parent chain, so a control nested inside panels or other containers
                // still resolves to the form that holds it.
                while (!(c is System.Windows.Forms.Form)) { c = c.Parent; }

                // The type tests run top to bottom and the first match wins, so a form type
                // derived from a type listed earlier gets that earlier topic.
                if (c is MainForm)
                    helpTopicId = 1004;
                else if (c is ContactEditForm)
                {
                    ContactEditForm contactForm = (ContactEditForm)c;
                    // Contact edit forms choose the topic by the row's Type: 6 gives 1000, -1
                    // gives 1023, and any other value gives 1001.
                    if (contactForm.ContactTypeRow.Type == 6)
                    {
                        helpTopicId = 1000;
                    }
                    else if (-1 == contactForm.ContactTypeRow.Type)
                    {
                        helpTopicId = 1023;
                    }
                    else
                    {
                        helpTopicId = 1001;
                    }
                }
                else if (c is ProductEditorForm)
                    helpTopicId = 1002;
                else if (c is OrderForm)
                    helpTopicId = 1003;
                else if (c is IsbnForm)
                    helpTopicId = 1005;
                else if (c is NumberingSettingsForm)
                    helpTopicId = 1006;
                else if (c is ReportBrowserForm)
                    helpTopicId = 1007;
                else if (c is ReturnManagementForm)
                    helpTopicId = 1008;
                else if (c is RoyaltyForm)
                    helpTopicId = 1009;
                else if (c is MainForm2)
                    helpTopicId = 1010;
                else if (c is ShippingMethodForm)
                    helpTopicId = 1011;
                else if (c is TaxAreaForm)
                    helpTopicId = 1013;
                else if (c is WarehouseDialog)
                    helpTopicId = 1014;
                else if (c is InventoryCostsForm)
                    helpTopicId = 1016;
                else if (c is ProductTypesForm)
                    helpTopicId = 1017;
                else if (c is PaymentTypesForm)
                    helpTopicId = 1018;
                else if (c is SalesChannelForm)
                    helpTopicId = 1019;
                else if (c is ReportViewerForm)
                    helpTopicId = 1020;
                else if (c is StyleSheetPickerForm)
                    helpTopicId = 1021;
                else if (c is CommunicationHistoryForm)
                    helpTopicId = 1015;
                else if (c is ConnectionSettingsForm)
                    helpTopicId = 1024;
                else if (c is AdvancedOptionsForm)
                    helpTopicId = 1025;
                else if (c is ImportForm)
                    helpTopicId = 1026;
                else if (c is PathPickerForm)
                    helpTopicId = 1026;
                else if (c is ContactTypeForm)
                    helpTopicId = 1022;
                else if (c is FieldPickerDialog)
                    helpTopicId = 1027;
                else if (c is ReportDesignerForm)
                    helpTopicId = 1028;
                else if (c is HexForm)
                    helpTopicId = 1030;
                else if (c is LicenseForm)
                    helpTopicId = 1029;
                else if (c is NoteEditorForm)
                    helpTopicId = 1031;
                else if (c is PaymentsForm)
                    helpTopicId = 1032;

                // The ID is passed as its decimal text, so 1004 becomes "1004".
                if (helpTopicId >= 0)
                    Help(c, helpTopicId.ToString());
                else
                    Help(c, string.Empty);
            }
            else
                Help(c, string.Empty);
        }

        /// <summary>
        /// Looks up the help file through MainForm.GetHelpFilePath on every call, so the matched
        /// and unmatched cases both open the same file.
        /// </summary>
        private static void Help(Control c, string topic)
        {
			Help(c, MainForm.GetHelpFilePath(), topic);
		}

		private static void Help(Control c, string file, string topic)
		{
            // HelpNavigator.TopicId makes Help.ShowHelp read the topic string as a numeric topic
            // ID within the file, with the control as the parent of the help window.
            System.Windows.Forms.Help.ShowHelp(c, file, HelpNavigator.TopicId, topic);
        }
    }
