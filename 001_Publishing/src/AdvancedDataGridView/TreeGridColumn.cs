/*
 * Supplies a grid text column whose cells are made from a TreeGridCell template and which carries
 * an optional default node image; Clone copies that image onto the copy made by the base class so
 * the clone keeps it.
 */
namespace AdvancedDataGridView
{
    using System.Drawing;
    using System.Windows.Forms;

    public class TreeGridColumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// Backs DefaultNodeImage and is null until set.
        /// </summary>
        internal Image m_defaultNodeImage;

        public TreeGridColumn()
        {
            this.CellTemplate = new TreeGridCell();
        }

        public override object Clone()
        {
            TreeGridColumn column = (TreeGridColumn) base.Clone();
            column.m_defaultNodeImage = this.m_defaultNodeImage;
            return column;
        }

        public Image DefaultNodeImage
        {
            get
            {
                return this.m_defaultNodeImage;
            }
            set
            {
                this.m_defaultNodeImage = value;
            }
        }
    }
}
