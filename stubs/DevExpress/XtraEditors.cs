// Stand-in for DevExpress XtraEditors: form, message box, button, date editor and marquee bar on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        /// <summary>
        /// Both are only stored here; unlike DevExpress, neither changes how the form is drawn.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows a plain Windows Forms MessageBox, without the skin the DevExpress XtraMessageBox
        /// draws.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class SimpleButton : Button
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>
    /// Edits one date with a DateTimePicker. EditValue is null or a DateTime; Text is that date in
    /// the current culture's short date form, and setting Text parses it in the current culture.
    /// </summary>
    public class DateEdit : Control
    {
        readonly DateTimePicker picker;
        object editValue;
        bool showing;

        public DateEdit()
        {
            picker = new DateTimePicker();
            picker.Dock = DockStyle.Fill;
            picker.ValueChanged += PickerValueChanged;
            Controls.Add(picker);
            ShowValue();
        }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// Only stored; its buttons and appearance have no effect on the picker, unlike DevExpress.
        /// </summary>
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public object EditValue
        {
            get { return editValue; }
            set
            {
                object date = value;
                if (value is string text)
                    date = Parse(text, editValue);
                else if (value == DBNull.Value)
                    date = null;
                else if (value != null && !(value is System.DateTime))
                    date = Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                if (Equals(editValue, date))
                    return;
                editValue = date;
                ShowValue();
                OnTextChanged(EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The edited date, or DateTime.MinValue when there is none.</summary>
        public System.DateTime DateTime
        {
            get { return editValue is System.DateTime date ? date : System.DateTime.MinValue; }
            set { EditValue = value; }
        }

        /// <summary>Kept in the edited value, so any thread may read it.</summary>
        public override string Text
        {
            get { return editValue is System.DateTime date ? date.ToShortDateString() : ""; }
            set { EditValue = Parse(value, editValue); }
        }

        /// <summary>Empty text gives null; text that is no date leaves the value as it was.</summary>
        static object Parse(string text, object current)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            System.DateTime date;
            if (System.DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                return date;
            return current;
        }

        void ShowValue()
        {
            if (picker == null)
                return;
            showing = true;
            try
            {
                if (editValue is System.DateTime date && date >= picker.MinDate && date <= picker.MaxDate)
                {
                    picker.Format = DateTimePickerFormat.Short;
                    picker.Value = date;
                }
                else
                {
                    picker.Format = DateTimePickerFormat.Custom;
                    picker.CustomFormat = " ";
                }
            }
            finally
            {
                showing = false;
            }
        }

        void PickerValueChanged(object sender, EventArgs e)
        {
            if (!showing)
                EditValue = picker.Value;
        }
    }

    /// <summary>A marquee progress bar that shows its Text in a label at its centre.</summary>
    public class MarqueeProgressBarControl : ProgressBar
    {
        readonly Label title;

        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
            title = new Label();
            title.AutoSize = true;
            title.BackColor = Color.Transparent;
            Controls.Add(title);
        }

        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();

        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (title != null)
                {
                    title.Text = value;
                    CenterTitle();
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            CenterTitle();
        }

        void CenterTitle()
        {
            if (title != null)
                title.Location = new Point((Width - title.Width) / 2, (Height - title.Height) / 2);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo }

    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value, DisplayText }

    /// <summary>Editor settings; the designers wrap their changes in BeginInit and EndInit.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        /// <summary>
        /// Empty here; in DevExpress, settings changed between BeginInit and EndInit are applied
        /// together at EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItem
    {
        public ItemCollection<EditorButton> Buttons { get; } = new ItemCollection<EditorButton>();
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ItemCollection<EditorButton> Buttons { get; } = new ItemCollection<EditorButton>();
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public ExportMode ExportMode { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Only stored: the bar always shows its Text, while DevExpress shows the title only when
        /// ShowTitle is true.
        /// </summary>
        public bool ShowTitle { get; set; }
    }
}
