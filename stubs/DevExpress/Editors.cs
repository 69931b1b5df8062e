// Stand-in for the DevExpress WinForms suite (no registry here serves it): only the types and members
// that BitScan calls, built on System.Windows.Forms. Forms, editors, buttons, labels and the message box.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; }

        protected override void OnCreateControl()
        {
            Appearance.Apply(this);
            base.OnCreateControl();
        }
    }

    public class FormIconOptions
    {
        readonly Form form;
        internal FormIconOptions(Form form) { this.form = form; }
        public Icon Icon { get => form.Icon; set => form.Icon = value; }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LayoutControl StyleController { get; set; }

        protected override void OnCreateControl()
        {
            Appearance.Apply(this, StyleController?.Appearance.Control);
            base.OnCreateControl();
        }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LayoutControl StyleController { get; set; }

        /// <summary>A button that may not take the focus leaves it where it is when clicked.</summary>
        public bool AllowFocus
        {
            get => GetStyle(ControlStyles.Selectable);
            set => SetStyle(ControlStyles.Selectable, value);
        }

        protected override void OnCreateControl()
        {
            Appearance.Apply(this, StyleController?.Appearance.Control);
            base.OnCreateControl();
        }
    }

    public class TextEdit : TextBox
    {
        object editValue;
        bool settingEditValue;

        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }
        public LayoutControl StyleController { get; set; }
        public event EventHandler EditValueChanged;

        /// <summary>The edited value; the box shows it through the display format (or the mask, where that is the display format).</summary>
        [Bindable(true)]
        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                var format = Properties.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Properties.Mask.EditMask)
                    ? Properties.Mask.EditMask : Properties.DisplayFormat.FormatString;
                settingEditValue = true;
                Text = value is IFormattable formattable && !string.IsNullOrEmpty(format) ? formattable.ToString(format, null) : Convert.ToString(value);
                settingEditValue = false;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!settingEditValue)
            {
                editValue = Text;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnCreateControl()
        {
            Properties.Appearance.Apply(this, StyleController?.Appearance.Control);
            base.OnCreateControl();
        }
    }

    public class PictureEdit : PictureBox
    {
        object editValue;

        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit(this);
        }

        public RepositoryItemPictureEdit Properties { get; }
        public LayoutControl StyleController { get; set; }

        /// <summary>An image, or the bytes of one.</summary>
        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                Image = value is byte[] bytes ? Image.FromStream(new MemoryStream(bytes)) : value as Image;
            }
        }

        protected override void OnCreateControl()
        {
            Properties.Appearance.Apply(this, StyleController?.Appearance.Control);
            base.OnCreateControl();
        }
    }

    public class XtraMessageBoxArgs
    {
        public string Caption { get; set; }
        public string Text { get; set; }
        public DialogResult[] Buttons { get; set; } = { DialogResult.OK };
        public MessageBoxImageOptions ImageOptions { get; } = new MessageBoxImageOptions();
        public AutoCloseOptions AutoCloseOptions { get; } = new AutoCloseOptions();
        public event EventHandler<XtraMessageShowingArgs> Showing;

        internal void OnShowing(XtraMessageShowingArgs e) => Showing?.Invoke(this, e);
    }

    public class MessageBoxImageOptions
    {
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; } = new Size(32, 32);
        public MessageBoxIcon MessageBoxIcon { get; set; }
    }

    public class AutoCloseOptions
    {
        /// <summary>Milliseconds after which the box closes by itself with its default button; 0 never.</summary>
        public int Delay { get; set; }
        public bool ShowTimerOnDefaultButton { get; set; }
    }

    public class XtraMessageShowingArgs : EventArgs
    {
        internal XtraMessageShowingArgs(XtraForm form, Dictionary<DialogResult, SimpleButton> buttons)
        {
            Form = form;
            Buttons = new MessageButtons(buttons);
        }

        public XtraForm Form { get; }
        public MessageButtons Buttons { get; }

        public class MessageButtons
        {
            readonly Dictionary<DialogResult, SimpleButton> buttons;
            internal MessageButtons(Dictionary<DialogResult, SimpleButton> buttons) { this.buttons = buttons; }
            public SimpleButton this[DialogResult result] => buttons.TryGetValue(result, out var button) ? button : null;
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>Shows a modal box with the caption, text and buttons; answers the button pressed.</summary>
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            using (var form = new XtraForm { Text = args.Caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                var buttons = new Dictionary<DialogResult, SimpleButton>();
                foreach (var result in args.Buttons)
                {
                    buttons[result] = new SimpleButton { Text = result.ToString(), DialogResult = result, Size = new Size(90, 30) };
                    form.Controls.Add(buttons[result]);
                }
                var defaultButton = buttons[args.Buttons[0]];
                form.AcceptButton = defaultButton;
                args.OnShowing(new XtraMessageShowingArgs(form, buttons));
                form.Appearance.Apply(form);

                var image = args.ImageOptions.SvgImage?.Render(args.ImageOptions.SvgImageSize) ?? IconOf(args.ImageOptions.MessageBoxIcon)?.ToBitmap();
                int left = 16;
                if (image != null)
                {
                    form.Controls.Add(new PictureBox { Image = image, Bounds = new Rectangle(16, 16, image.Width, image.Height) });
                    left += image.Width + 16;
                }
                var textSize = TextRenderer.MeasureText(args.Text ?? "", form.Font, new Size(560, 0), TextFormatFlags.WordBreak);
                var label = new Label { Text = args.Text, Bounds = new Rectangle(left, 16, textSize.Width + 4, textSize.Height + 4) };
                form.Controls.Add(label);

                int y = Math.Max(label.Bottom, image?.Height + 16 ?? 0) + 16, width = -8, height = 0;
                foreach (var button in buttons.Values)
                {
                    button.Appearance.Apply(button);
                    button.Width = Math.Max(button.Width, TextRenderer.MeasureText(button.Text + " (00)", button.Font).Width + 16);
                    width += button.Width + 8;
                    height = Math.Max(height, button.Height);
                }
                int x = Math.Max(label.Right, 16 + width) - width;
                foreach (var result in args.Buttons)
                {
                    buttons[result].Location = new Point(x, y);
                    x += buttons[result].Width + 8;
                }
                form.ClientSize = new Size(x + 8, y + height + 16);

                if (args.AutoCloseOptions.Delay > 0)
                {
                    var closeAt = DateTime.Now.AddMilliseconds(args.AutoCloseOptions.Delay);
                    var text = defaultButton.Text;
                    var timer = new Timer { Interval = 100, Enabled = true };
                    timer.Tick += (s, e) =>
                    {
                        var remaining = closeAt - DateTime.Now;
                        if (remaining <= TimeSpan.Zero) form.DialogResult = defaultButton.DialogResult;
                        else if (args.AutoCloseOptions.ShowTimerOnDefaultButton) defaultButton.Text = $"{text} ({Math.Ceiling(remaining.TotalSeconds)})";
                    };
                    form.FormClosed += (s, e) => timer.Dispose();
                }
                return form.ShowDialog();
            }
        }

        static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Information: return SystemIcons.Information;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                default: return null;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        readonly TextEdit edit;

        internal RepositoryItemTextEdit(TextEdit edit) { this.edit = edit; }

        /// <summary>When false the box takes the height it is given rather than its font's.</summary>
        public bool AutoHeight { get => edit.AutoSize; set => edit.AutoSize = value; }
        public bool ReadOnly { get => edit.ReadOnly; set => edit.ReadOnly = value; }
        /// <summary>
        /// Stored but never read in this stub, so the box still takes the focus; in DevExpress a
        /// false value keeps the editor from receiving focus.
        /// </summary>
        public bool AllowFocused { get; set; } = true;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
    }

    /// <summary>
    /// In this stub a mask only shapes how EditValue is shown, and typed text is not checked
    /// against it, unlike DevExpress, whose masks restrict what can be entered.
    /// </summary>
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public Mask.MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class MaskSettings
    {
        readonly Dictionary<string, object> settings = new Dictionary<string, object>();
        /// <summary>
        /// Only records the setting, which nothing in this stub reads; DevExpress applies such
        /// settings to the editor's mask.
        /// </summary>
        public void Set(string name, object value) => settings[name] = value;
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        readonly PictureEdit edit;
        internal RepositoryItemPictureEdit(PictureEdit edit) { this.edit = edit; }

        public BorderStyles BorderStyle
        {
            get => edit.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set => edit.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        /// <summary>
        /// Stored only; this stub gives the picture no context menu, while the DevExpress picture
        /// editor has one, with a camera item that this setting shows or hides.
        /// </summary>
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureSizeMode SizeMode
        {
            get => edit.SizeMode == PictureBoxSizeMode.Zoom ? PictureSizeMode.Zoom : edit.SizeMode == PictureBoxSizeMode.StretchImage ? PictureSizeMode.Stretch : PictureSizeMode.Clip;
            set => edit.SizeMode = value == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : value == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum PictureSizeMode { Clip, Stretch, Zoom }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }
}
