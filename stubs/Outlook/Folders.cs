// Stand-in for Outlook's folders and item lists (Microsoft.Office.Interop.Outlook): a folder tree held
// in memory, each folder with its subfolders, its items and its MAPI properties; Restrict understands
// the one filter form "[Subject] = '...'".
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// A mail folder.
    /// </summary>
    public class MAPIFolder
    {
        private readonly MAPIFolder _parent;
        private readonly Folders _folders;
        private readonly Items _items = new Items();
        private readonly PropertyAccessor _propertyAccessor = new PropertyAccessor();

        internal MAPIFolder(string name, MAPIFolder parent)
        {
            Name = name;
            _parent = parent;
            _folders = new Folders(this);
            _items.Folder = this;
        }

        public string Name { get; private set; }

        public Folders Folders
        {
            get { return _folders; }
        }

        public Items Items
        {
            get { return _items; }
        }

        public PropertyAccessor PropertyAccessor
        {
            get { return _propertyAccessor; }
        }

        /// <summary>
        /// Whether the folder is kept for offline use.
        /// </summary>
        public bool InAppFolderSyncObject { get; set; }

        /// <summary>
        /// Deletes the folder with its items and subfolders.
        /// </summary>
        public void Delete()
        {
            if (_parent == null)
            {
                throw new COMException("A default folder cannot be deleted.");
            }

            _parent.Folders.Remove(this);
        }
    }

    /// <summary>
    /// The subfolders of a folder.
    /// </summary>
    public class Folders : IEnumerable
    {
        private readonly MAPIFolder _owner;
        private readonly List<MAPIFolder> _folders = new List<MAPIFolder>();

        internal Folders(MAPIFolder owner)
        {
            _owner = owner;
        }

        public int Count
        {
            get { return _folders.Count; }
        }

        /// <summary>
        /// Creates a subfolder; the type (a message class such as "IPF.Note") is not kept.
        /// </summary>
        public MAPIFolder Add(string Name, object Type)
        {
            MAPIFolder folder = new MAPIFolder(Name, _owner);
            _folders.Add(folder);
            return folder;
        }

        internal void Remove(MAPIFolder folder)
        {
            _folders.Remove(folder);
        }

        public IEnumerator GetEnumerator()
        {
            return _folders.ToArray().GetEnumerator();
        }
    }

    /// <summary>
    /// The items of a folder, or the items a Restrict call selected from them.
    /// </summary>
    public class Items : IEnumerable
    {
        private static readonly Regex SubjectFilter = new Regex(@"^\s*\[Subject\]\s*=\s*'([^']*)'\s*$");

        private readonly List<MailItem> _items = new List<MailItem>();

        /// <summary>
        /// The folder whose items these are; null for the result of Restrict.
        /// </summary>
        internal MAPIFolder Folder { get; set; }

        /// <summary>
        /// Creates a new item in the folder.
        /// </summary>
        public object Add(object Type)
        {
            if (Folder == null || !(Type is OlItemType) || (OlItemType)Type != OlItemType.olMailItem)
            {
                throw new COMException("Only mail items can be added to a folder.");
            }

            MailItem item = new MailItem(Folder);
            _items.Add(item);
            return item;
        }

        /// <summary>
        /// The items whose subject equals the one in a "[Subject] = '...'" filter.
        /// </summary>
        public Items Restrict(string Filter)
        {
            Match match = SubjectFilter.Match(Filter);
            if (!match.Success)
            {
                throw new COMException("Cannot parse condition: " + Filter);
            }

            Items result = new Items();
            result._items.AddRange(_items.FindAll(item => item.Subject == match.Groups[1].Value));
            return result;
        }

        internal void Remove(MailItem item)
        {
            _items.Remove(item);
        }

        internal void Insert(MailItem item)
        {
            _items.Add(item);
        }

        public IEnumerator GetEnumerator()
        {
            return _items.ToArray().GetEnumerator();
        }
    }

    /// <summary>
    /// Sets a folder's MAPI properties by schema name.
    /// </summary>
    public class PropertyAccessor
    {
        private readonly Dictionary<string, object> _properties = new Dictionary<string, object>();

        public void SetProperty(string SchemaName, object Value)
        {
            _properties[SchemaName] = Value;
        }
    }
}
