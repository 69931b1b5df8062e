// Stand-in for the DevExpress WinForms suite (no registry here serves it): only the types and members
// that BitScan calls, built on System.Windows.Forms. The layout control keeps each control at the Location
// and Size that the designer gave it; items show their captions beside their controls, groups above theirs.
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class LayoutAppearance
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
    }

    public class OptionsPrintControl
    {
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemControl { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemText { get; } = new AppearanceObject();
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutAppearance Appearance { get; } = new LayoutAppearance();
        public OptionsPrintControl OptionsPrint { get; } = new OptionsPrintControl();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public LayoutControlGroup Root { get; set; }

        public void BeginInit() { }

        /// <summary>Keeps each caption level with its control, whose height may be its font's.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Root?.AlignCaptions();
        }

        /// <summary>Adds the captions of the items and groups, and shows only the controls of visible items.</summary>
        public virtual void EndInit()
        {
            if (Root == null) return;
            Root.AddCaptions(this);
            Root.UpdateVisibility();
        }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        LayoutVisibility visibility;
        protected Label caption;

        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public Point Location { get; set; }
        public Size Size { get; set; }
        /// <summary>
        /// MinSize, MaxSize and SizeConstraintsType are stored but never applied in this stub; in
        /// DevExpress, custom constraints limit how far an item can be resized.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutControlGroup Parent { get; internal set; }

        public LayoutVisibility Visibility
        {
            get => visibility;
            set { visibility = value; UpdateVisibility(); }
        }

        /// <summary>Whether the item shows: neither it nor a group that holds it is hidden.</summary>
        public bool Visible => visibility != LayoutVisibility.Never && (Parent == null || Parent.Visible);

        internal virtual void UpdateVisibility()
        {
            if (caption != null) caption.Visible = Visible;
        }

        internal abstract void AddCaptions(Control owner);

        internal virtual void AlignCaptions() { }

        /// <summary>What the item covers in its layout control: its control and its caption.</summary>
        internal abstract Rectangle Bounds { get; }

        /// <summary>The nearest appearance, from this item up through its groups, that uses the setting.</summary>
        protected AppearanceObject Inherited(Func<BaseLayoutItem, AppearanceObject> appearance, Func<AppearanceOptions, bool> uses)
        {
            for (var item = this; item != null; item = item.Parent)
                if (uses(appearance(item).Options)) return appearance(item);
            return null;
        }

        protected Label AddCaption(Control owner, Rectangle bounds, AppearanceObject font, AppearanceObject foreColor)
        {
            caption = new Label { Text = Text, Bounds = bounds, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
            if (font != null) caption.Font = font.Font;
            if (foreColor != null) caption.ForeColor = foreColor.ForeColor;
            owner.Controls.Add(caption);
            return caption;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }

        internal override void UpdateVisibility()
        {
            base.UpdateVisibility();
            if (Control != null) Control.Visible = Visible;
        }

        internal override void AddCaptions(Control owner)
        {
            if (Control == null || !TextVisible || string.IsNullOrEmpty(Text)) return;
            var bounds = TextLocation == Locations.Top
                ? new Rectangle(Control.Left, Control.Top - TextSize.Height - 4, Control.Width, TextSize.Height)
                : new Rectangle(Control.Left - TextSize.Width - 20, Control.Top, TextSize.Width + 16, Control.Height);
            AddCaption(Control.Parent ?? owner, bounds,
                Inherited(i => i.AppearanceItemCaption, o => o.UseFont), Inherited(i => i.AppearanceItemCaption, o => o.UseForeColor));
        }

        internal override void AlignCaptions()
        {
            if (caption != null && TextLocation != Locations.Top)
                caption.SetBounds(0, Control.Top, 0, Control.Height, BoundsSpecified.Y | BoundsSpecified.Height);
        }

        internal override Rectangle Bounds =>
            Control == null ? Rectangle.Empty : caption == null ? Control.Bounds : Rectangle.Union(Control.Bounds, caption.Bounds);
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        internal override void AddCaptions(Control owner) { }
        internal override Rectangle Bounds => Rectangle.Empty;
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection Items { get; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        /// <summary>
        /// Here it only decides whether the group gets a caption and no frame is drawn, whereas
        /// DevExpress draws a border around a group whose borders are visible.
        /// </summary>
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool AllowDrawBackground { get; set; } = true;

        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        internal override void UpdateVisibility()
        {
            base.UpdateVisibility();
            foreach (var item in Items) item.UpdateVisibility();
        }

        internal override void AlignCaptions()
        {
            foreach (var item in Items) item.AlignCaptions();
        }

        internal override void AddCaptions(Control owner)
        {
            foreach (var item in Items) item.AddCaptions(owner);
            var content = Bounds;
            if (!GroupBordersVisible || !TextVisible || string.IsNullOrEmpty(Text) || content.IsEmpty) return;
            AddCaption(owner, new Rectangle(content.X, content.Y - 56, content.Width, 44),
                Inherited(i => (i as LayoutControlGroup)?.AppearanceGroup ?? i.AppearanceItemCaption, o => o.UseFont), null);
        }

        internal override Rectangle Bounds
        {
            get
            {
                var parts = Items.Select(i => i.Bounds).Where(r => !r.IsEmpty).ToList();
                if (caption != null) parts.Add(caption.Bounds);
                return parts.Count == 0 ? Rectangle.Empty : parts.Aggregate(Rectangle.Union);
            }
        }
    }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        readonly LayoutControlGroup group;
        internal LayoutGroupItemCollection(LayoutControlGroup group) { this.group = group; }

        public new void AddRange(IEnumerable<BaseLayoutItem> items)
        {
            foreach (var item in items)
            {
                item.Parent = group;
                Add(item);
            }
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : XtraLayout.LayoutControl
    {
        readonly List<(Control control, Binding binding)> fields = new List<(Control, Binding)>();
        object dataSource;

        /// <summary>Binds the controls' fields to the new source, so they show its values.
        /// A type as the source (the designer's) leaves them empty.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                foreach (var (control, _) in fields) control.DataBindings.Clear();
                if (value == null || value is Type) return;
                foreach (var (control, binding) in fields)
                    control.DataBindings.Add(new Binding(binding.PropertyName, value, binding.BindingMemberInfo.BindingMember, binding.FormattingEnabled));
            }
        }

        /// <summary>Takes the fields from the bindings that the designer added to the controls.</summary>
        public override void EndInit()
        {
            fields.AddRange(Controls.Cast<Control>().SelectMany(c => c.DataBindings.Cast<Binding>().Select(b => (c, b))));
            DataSource = dataSource;
            base.EndInit();
        }
    }
}
