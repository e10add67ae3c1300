// Stand-in for the Outlook host reached through Microsoft.Office.Interop.Outlook (Application,
// ApplicationClass, NameSpace, MAPIFolder, Items, ContactItem, Attachments, Attachment, OlDefaultFolders,
// OlMailingAddress): only the members the program calls. Outlook is not there on this machine, so the
// stand-in host logs on to a profile whose folders hold no items.
using System.Collections;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders
    {
        olFolderContacts = 10
    }

    public enum OlMailingAddress
    {
        olNone = 0,
        olHome = 1,
        olBusiness = 2,
        olOther = 3
    }

    public interface Application
    {
        NameSpace GetNamespace(string type);
    }

    public class ApplicationClass : Application
    {
        public NameSpace GetNamespace(string type)
        {
            return new EmptyNameSpace();
        }

        private sealed class EmptyNameSpace : NameSpace
        {
            public void Logon(object profile, object password, object showDialog, object newSession)
            {
            }

            public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType)
            {
                return new EmptyFolder();
            }
        }

        private sealed class EmptyFolder : MAPIFolder
        {
            public Items Items
            {
                get { return new EmptyItems(); }
            }
        }

        private sealed class EmptyItems : Items
        {
            public object GetFirst()
            {
                return null;
            }

            public object GetNext()
            {
                return null;
            }
        }
    }

    public interface NameSpace
    {
        void Logon(object profile, object password, object showDialog, object newSession);

        MAPIFolder GetDefaultFolder(OlDefaultFolders folderType);
    }

    public interface MAPIFolder
    {
        Items Items { get; }
    }

    public interface Items
    {
        object GetFirst();

        object GetNext();
    }

    public interface Attachment
    {
        string FileName { get; }

        void SaveAsFile(string path);
    }

    public interface Attachments : IEnumerable
    {
    }

    public interface ContactItem
    {
        string AssistantName { get; }
        string AssistantTelephoneNumber { get; }
        Attachments Attachments { get; }
        string Body { get; }
        string Business2TelephoneNumber { get; }
        string BusinessAddress { get; }
        string BusinessAddressCity { get; }
        string BusinessAddressCountry { get; }
        string BusinessAddressPostalCode { get; }
        string BusinessAddressState { get; }
        string BusinessAddressStreet { get; }
        string BusinessFaxNumber { get; }
        string BusinessTelephoneNumber { get; }
        string CallbackTelephoneNumber { get; }
        string CarTelephoneNumber { get; }
        string CompanyName { get; }
        string Email1Address { get; }
        string Email2Address { get; }
        string Email2DisplayName { get; }
        string Email3Address { get; }
        string Email3DisplayName { get; }
        string FullName { get; }
        bool HasPicture { get; }
        string Home2TelephoneNumber { get; }
        string HomeAddress { get; }
        string HomeAddressCity { get; }
        string HomeAddressCountry { get; }
        string HomeAddressPostalCode { get; }
        string HomeAddressState { get; }
        string HomeAddressStreet { get; }
        string HomeFaxNumber { get; }
        string HomeTelephoneNumber { get; }
        string IMAddress { get; }
        string ISDNNumber { get; }
        string MobileTelephoneNumber { get; }
        string OtherAddress { get; }
        string OtherAddressCity { get; }
        string OtherAddressCountry { get; }
        string OtherAddressPostalCode { get; }
        string OtherAddressState { get; }
        string OtherAddressStreet { get; }
        string OtherFaxNumber { get; }
        string OtherTelephoneNumber { get; }
        string PagerNumber { get; }
        string PrimaryTelephoneNumber { get; }
        OlMailingAddress SelectedMailingAddress { get; }
        string TTYTDDTelephoneNumber { get; }
        string TelexNumber { get; }
    }
}
