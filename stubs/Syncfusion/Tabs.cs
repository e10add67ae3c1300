// Stand-in for Syncfusion Essential Tools tabs (Syncfusion.Windows.Forms.Tools.TabControlAdv, TabPageAdv,
// TabRenderer2D, RelativeImageAlignment, SelectedIndexChangingEventArgs): only the members the program
// calls, built on the Windows Forms TabControl and TabPage.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public enum RelativeImageAlignment
    {
    }

    public class TabRenderer2D
    {
    }

    public class TabControlAdv : TabControl, ISupportInitialize
    {
        private readonly TabPageAdvCollection tabPages;

        public TabControlAdv()
        {
            tabPages = new TabPageAdvCollection(this);
        }

        public BorderStyle BorderStyle { get; set; }

        public RelativeImageAlignment ImageAlignmentR { get; set; }

        public bool RotateTextWhenVertical { get; set; }

        public Type TabStyle { get; set; }

        public new TabPageAdvCollection TabPages
        {
            get { return tabPages; }
        }

        public new TabPageAdv SelectedTab
        {
            get { return (TabPageAdv)base.SelectedTab; }
            set { base.SelectedTab = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public class TabPageAdvCollection
        {
            private readonly TabControlAdv owner;

            internal TabPageAdvCollection(TabControlAdv owner)
            {
                this.owner = owner;
            }

            public int Count
            {
                get { return owner.TabCount; }
            }

            public TabPageAdv this[int index]
            {
                get { return (TabPageAdv)((TabControl)owner).TabPages[index]; }
            }

            public void Add(TabPageAdv page)
            {
                ((TabControl)owner).TabPages.Add(page);
            }

            public void Insert(int index, TabPageAdv page)
            {
                ((TabControl)owner).TabPages.Insert(index, page);
            }

            public int IndexOf(TabPageAdv page)
            {
                return ((TabControl)owner).TabPages.IndexOf(page);
            }

            public void RemoveAt(int index)
            {
                ((TabControl)owner).TabPages.RemoveAt(index);
            }
        }
    }

    public class TabPageAdv : TabPage
    {
        public TabPageAdv()
        {
        }

        public TabPageAdv(string text) : base(text)
        {
        }

        public bool ThemesEnabled { get; set; }
    }

    public class SelectedIndexChangingEventArgs : CancelEventArgs
    {
        public int NewSelectedIndex { get; }
    }
}
