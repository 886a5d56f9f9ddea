// Stand-in for Outlook's mail items and their attachments (Microsoft.Office.Interop.Outlook): an item
// held in memory in its folder, whose attachments keep the bytes of the files they were made from.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// A mail message in a folder.
    /// </summary>
    public class MailItem
    {
        private readonly Attachments _attachments;
        private MAPIFolder _folder;

        internal MailItem(MAPIFolder folder)
        {
            _folder = folder;
            _attachments = new Attachments(this);
            UnRead = true;
        }

        public string Subject { get; set; }

        public bool UnRead { get; set; }

        public Attachments Attachments
        {
            get { return _attachments; }
        }

        /// <summary>
        /// False while the item has changes that Save (or a Move) has not yet written.
        /// </summary>
        public bool Saved { get; internal set; }

        public void Save()
        {
            Saved = true;
        }

        /// <summary>
        /// Moves the item into another folder, saving it.
        /// </summary>
        public object Move(MAPIFolder DestFldr)
        {
            _folder.Items.Remove(this);
            DestFldr.Items.Insert(this);
            _folder = DestFldr;
            Saved = true;
            return this;
        }
    }

    /// <summary>
    /// The attachments of an item, indexed from 1.
    /// </summary>
    public class Attachments : IEnumerable
    {
        private readonly MailItem _item;
        private readonly List<Attachment> _attachments = new List<Attachment>();

        internal Attachments(MailItem item)
        {
            _item = item;
        }

        public int Count
        {
            get { return _attachments.Count; }
        }

        public Attachment this[object Index]
        {
            get
            {
                int index = Convert.ToInt32(Index);
                if (index < 1 || index > _attachments.Count)
                {
                    throw new COMException("Array index out of bounds.");
                }

                return _attachments[index - 1];
            }
        }

        /// <summary>
        /// Attaches a copy of the file at Source, named after the file.
        /// </summary>
        public Attachment Add(object Source, object Type, object Position, object DisplayName)
        {
            string path = Source as string;
            if (path == null || !File.Exists(path))
            {
                throw new COMException("Cannot find this file. Verify the path and file name are correct.");
            }

            Attachment attachment = new Attachment(this, Path.GetFileName(path), File.ReadAllBytes(path));
            _attachments.Add(attachment);
            MarkChanged();
            return attachment;
        }

        internal void Remove(Attachment attachment)
        {
            _attachments.Remove(attachment);
            MarkChanged();
        }

        private void MarkChanged()
        {
            if (_item != null)
            {
                _item.Saved = false;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _attachments.ToArray().GetEnumerator();
        }
    }

    /// <summary>
    /// An attached file.
    /// </summary>
    public class Attachment
    {
        private readonly Attachments _owner;
        private readonly byte[] _contents;

        internal Attachment(Attachments owner, string fileName, byte[] contents)
        {
            _owner = owner;
            FileName = fileName;
            _contents = contents;
        }

        public string FileName { get; private set; }

        /// <summary>
        /// Writes the attached bytes to a file.
        /// </summary>
        public void SaveAsFile(string Path)
        {
            File.WriteAllBytes(Path, _contents);
        }

        public void Delete()
        {
            _owner.Remove(this);
        }
    }

    /// <summary>
    /// A hidden item that keeps an add-in's data, with attachments.
    /// </summary>
    public class StorageItem
    {
        private readonly Attachments _attachments = new Attachments(null);

        public Attachments Attachments
        {
            get { return _attachments; }
        }

        /// <summary>
        /// The item lives in memory, so its attachments are already kept.
        /// </summary>
        public void Save()
        {
        }
    }
}
