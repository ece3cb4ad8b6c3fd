// Stands in for DevComponents DotNetBar (a third-party WinForms control suite): the controls of
// DevComponents.DotNetBar, DevComponents.DotNetBar.Controls, DevComponents.DotNetBar.Keyboard,
// DevComponents.DotNetBar.Metro.ColorTables and DevComponents.Editors that the plugin's forms use
// (SuperGrid is in SuperGrid.cs). Working replacements built on the plain System.Windows.Forms controls,
// with only the members the plugin sets or reads; the styling properties are kept but not drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square }
    public enum eDotNetBarStyle { Office2010, Metro, StyleManagerControlled }
    public enum eButtonColor { BlueOrb, BlueWithBackground, Flat, Office2007WithBackground, OrangeWithBackground }
    public enum eColorSchemePart { PanelBackground, PanelBorder, PanelText }
    public enum eBorderType { SingleLine }
    public enum eButtonTextAlignment { Center }
    public enum eSymbolSet { Material }
    public enum eStyle { OfficeMobile2014 }
    public enum eToastPosition { MiddleCenter }

    /// <summary>BackgroundStyle / Border of the controls (kept, not drawn).</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
    }

    /// <summary>A colour of PanelEx.Style, given by a part of the colour scheme.</summary>
    public class ItemStyleColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>PanelEx.Style: Alignment places the panel's Text, Border draws a frame.</summary>
    public class ItemStyle
    {
        private readonly ItemStyleColor backColor1 = new ItemStyleColor();
        private readonly ItemStyleColor borderColor = new ItemStyleColor();
        private readonly ItemStyleColor foreColor = new ItemStyleColor();

        public StringAlignment Alignment { get; set; }
        public ItemStyleColor BackColor1 { get { return backColor1; } }
        public eBorderType Border { get; set; }
        public ItemStyleColor BorderColor { get { return borderColor; } }
        public ItemStyleColor ForeColor { get { return foreColor; } }
        public int GradientAngle { get; set; }
    }

    /// <summary>A Button with a tooltip.</summary>
    public class ButtonX : Button
    {
        private ToolTip toolTip;
        private string tooltipText;

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public string Symbol { get; set; }
        public eSymbolSet SymbolSet { get; set; }

        /// <summary>Text shown when the mouse rests on the button.</summary>
        public string Tooltip
        {
            get { return tooltipText; }
            set
            {
                tooltipText = value;
                if (toolTip == null)
                    toolTip = new ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTip != null)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A Label; TextAlignment places the text horizontally, vertically centred.</summary>
    public class LabelX : Label
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private StringAlignment textAlignment;

        public LabelX()
        {
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter
                    : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }
    }

    /// <summary>A Panel that shows its Text (placed by Style.Alignment) and a single-line frame.</summary>
    public class PanelEx : Panel
    {
        private readonly ItemStyle style = new ItemStyle();

        public PanelEx()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get { return style; } }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (style.Border == eBorderType.SingleLine)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (!string.IsNullOrEmpty(Text))
            {
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
                if (style.Alignment == StringAlignment.Center)
                    flags |= TextFormatFlags.HorizontalCenter;
                else if (style.Alignment == StringAlignment.Far)
                    flags |= TextFormatFlags.Right;
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, flags);
            }
        }
    }

    /// <summary>An item of a ListBoxAdv, shown by its Text.</summary>
    public class ListBoxItem
    {
        public string Text { get; set; }
        public eButtonTextAlignment TextAlignment { get; set; }
        public bool IsSelected { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// A ListBox of ListBoxItem (Items, SelectedItem, SelectedItems, SelectedIndex are the ListBox's own).
    /// ItemClick is raised from the mouse click path (OnMouseClick) when the click is on an item: the item
    /// under the mouse is selected first and is the sender. Setting SelectedIndex in code does not raise it.
    /// </summary>
    public class ListBoxAdv : ListBox
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();

        public ListBoxAdv()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            IntegralHeight = false;
        }

        public event EventHandler ItemClick;

        public bool AutoScroll { get; set; }
        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public string CheckStateMember { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public string LicenseKey { get; set; }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = IndexFromPoint(e.Location);
            if (index < 0 || index >= Items.Count)
                return;
            if (SelectedIndex != index)
                SelectedIndex = index;
            if (ItemClick != null)
                ItemClick(Items[index], e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
                ListBoxItem item = Items[e.Index] as ListBoxItem;
                if (item != null && item.TextAlignment == eButtonTextAlignment.Center)
                    flags |= TextFormatFlags.HorizontalCenter;
                Color color = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, color, flags);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>Holds the application style settings (kept, not applied).</summary>
    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    /// <summary>Shows a short message over a control for a few seconds.</summary>
    public static class ToastNotification
    {
        public static void Show(Control parent, string message)
        {
            Show(parent, message, eToastPosition.MiddleCenter);
        }

        public static void Show(Control parent, string message, eToastPosition position)
        {
            if (parent.InvokeRequired)
            {
                parent.Invoke(new Action(() => Show(parent, message, position)));
                return;
            }
            Label toast = new Label();
            toast.Text = message;
            toast.BackColor = Color.FromArgb(64, 64, 64);
            toast.ForeColor = Color.White;
            toast.Font = parent.Font;
            toast.Padding = new Padding(12, 8, 12, 8);
            toast.TextAlign = ContentAlignment.MiddleCenter;
            toast.Size = toast.PreferredSize;
            toast.Location = new Point((parent.ClientSize.Width - toast.Width) / 2, (parent.ClientSize.Height - toast.Height) / 2);
            parent.Controls.Add(toast);
            toast.BringToFront();

            Timer timer = new Timer();
            timer.Interval = 3000;
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                timer.Dispose();
                parent.Controls.Remove(toast);
                toast.Dispose();
            };
            timer.Start();
        }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A TextBox; the styling properties are kept, not drawn.</summary>
    public class TextBoxX : TextBox
    {
        private readonly ElementStyle border = new ElementStyle();

        public ElementStyle Border { get { return border; } }
        public Color DisabledBackColor { get; set; }
        public bool PreventEnterBeep { get; set; }
        public string WatermarkText { get; set; }
    }

    /// <summary>
    /// A ComboBox. With DrawMode OwnerDrawFixed (as the designers set it) it draws each item's text itself,
    /// through GetItemText (so DisplayMember, ComboItem.Text or the item's ToString()).
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                Color color = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, color,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>A CheckBox; the styling properties are kept, not drawn.</summary>
    public class CheckBoxX : CheckBox
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();

        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public Size CheckSignSize { get; set; }
        public object CheckValue { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }
}

namespace DevComponents.DotNetBar.Keyboard
{
    /// <summary>The on-screen keyboard component; its settings are kept, no keyboard is shown.</summary>
    public class TouchKeyboard : Component
    {
        public Point FloatingLocation { get; set; }
        public Point Location { get; set; }
        public string Text { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    /// <summary>The colours StyleManager.MetroColorParameters is given (kept, not applied).</summary>
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
        }
    }
}

namespace DevComponents.Editors
{
    /// <summary>An item of a ComboBoxEx, shown by its Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; } = string.Empty;

        public override string ToString()
        {
            return Text;
        }
    }
}
