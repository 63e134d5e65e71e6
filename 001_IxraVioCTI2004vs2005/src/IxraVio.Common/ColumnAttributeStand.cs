/*
 * Holds the settings for one DataGridView column as plain get/set properties, with defaults set in
 * the constructor: data property, header, width, sizing mode, freezing, visibility, sorting,
 * colour, cell kind and tooltip. GridViewUtils.CreateColumns reads a list of these and builds the
 * grid's columns in list order.
 */
using System.Windows.Forms;
using System.Drawing;

namespace IxraVio.Common
{
    /// <summary>
    /// datagridview列属性定义
    /// </summary>
    public class ColumnAttributeStand
    {
        private DataGridViewAutoSizeColumnMode _ColumnMode;

        /// <summary>
        /// The constructor sets -1, which means no explicit width, because CreateColumns applies
        /// only values above zero.
        /// </summary>
        private int _Width;

        private string _PropertyName;

        private string _HeaderText;

        private bool _IsFrozen;

        private bool _IsVisible;

        private bool _IsSorted;

        private Color _FontColor;

        /// <summary>
        /// CreateColumns recognises only the exact strings "TextBox" and "CheckBox" and skips a
        /// column with any other value.
        /// </summary>
        private string _ControlType;

        private string _Tips;

        /// <summary>
        /// These defaults give a visible, sortable text-box column with no fixed width and black
        /// text. PropertyName and HeaderText start as null, and IsFrozen starts as false.
        /// </summary>
        public ColumnAttributeStand()
        {
            _IsVisible = true;
            _IsSorted = true;
            _Width = -1;
            _ColumnMode = DataGridViewAutoSizeColumnMode.NotSet;
            _FontColor = Color.Black;
            _ControlType = "TextBox";
            _Tips = string.Empty;
        }

        /// <summary>
        /// 自动调整列宽模式
        /// </summary>
        public DataGridViewAutoSizeColumnMode ColumnMode
        {
            get { return _ColumnMode; }
            set { _ColumnMode = value; }
        }


        /// <summary>
        /// 列宽
        /// </summary>
        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        /// <summary>
        /// 属性名
        /// </summary>
        public string PropertyName
        {
            // CreateColumns uses this value both as the bound data property and as the column
            // Name, and ExportExcel looks up row cells by that Name.
            get { return _PropertyName; }
            set { _PropertyName = value; }
        }

        /// <summary>
        /// 表头文本
        /// </summary>
        public string HeaderText
        {
            get { return _HeaderText; }
            set { _HeaderText = value; }
        }

        /// <summary>
        /// 是否冻结列
        /// </summary>
        public bool IsFrozen
        {
            get { return _IsFrozen; }
            set { _IsFrozen = value; }
        }


        /// <summary>
        /// 是否可见
        /// </summary>
        public bool IsVisible
        {
            get { return _IsVisible; }
            set { _IsVisible = value; }
        }

        /// <summary>
        /// 是否排序
        /// </summary>
        public bool IsSorted
        {
            get { return _IsSorted; }
            set { _IsSorted = value; }
        }

        /// <summary>
        /// 字体颜色
        /// </summary>
        public Color FontColor
        {
            get { return _FontColor; }
            set { _FontColor = value; }
        }

        /// <summary>
        /// 控件类型
        /// </summary>
        public string ControlType
        {
            get { return _ControlType; }
            set { _ControlType = value; }
        }

        /// <summary>
        /// 提示
        /// </summary>
        public string Tips
        {
            get { return _Tips; }
            set { _Tips = value; }
        }
    }
}
