// Stand-ins for the framework library's controls (DRAVEVIO.DTM500.Library): the button bar, the
// status bar, the labelled text and combo controls and the label, with the properties the designers
// set. The Left*/Width* properties lay out the parts; the rest are plain properties.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGButtonControl : UserControl
    {
        private readonly Button[] buttons = new Button[4];
        private readonly bool[] shown = new bool[4];

        public DTGButtonControl()
        {
            for (int i = 0; i < 4; i++)
            {
                buttons[i] = new Button { Name = "Button" + (i + 1), Width = 160, Top = 4, Left = 8 + i * 168 };
                Controls.Add(buttons[i]);
            }
            buttons[0].Click += (sender, e) => Button1Click?.Invoke(this, e);
            buttons[1].Click += (sender, e) => Button2Click?.Invoke(this, e);
            buttons[2].Click += (sender, e) => Button3Click?.Invoke(this, e);
        }

        public event EventHandler Button1Click;

        public event EventHandler Button2Click;

        public event EventHandler Button3Click;

        private void Show(int index, bool value)
        {
            shown[index] = value;
            buttons[index].Visible = value;
        }

        public bool ShowButton1 { get => shown[0]; set => Show(0, value); }
        public bool ShowButton2 { get => shown[1]; set => Show(1, value); }
        public bool ShowButton3 { get => shown[2]; set => Show(2, value); }
        public bool ShowButton4 { get => shown[3]; set => Show(3, value); }
        public string Button1Text { get => buttons[0].Text; set => buttons[0].Text = value; }
        public string Button2Text { get => buttons[1].Text; set => buttons[1].Text = value; }
        public string Button3Text { get => buttons[2].Text; set => buttons[2].Text = value; }
        public string Button4Text { get => buttons[3].Text; set => buttons[3].Text = value; }
        public bool Button1Enabled { get => buttons[0].Enabled; set => buttons[0].Enabled = value; }
        public bool Button2Enabled { get => buttons[1].Enabled; set => buttons[1].Enabled = value; }
        public bool Button3Enabled { get => buttons[2].Enabled; set => buttons[2].Enabled = value; }
        public bool Button4Enabled { get => buttons[3].Enabled; set => buttons[3].Enabled = value; }
    }

    public class DTGStatusBar : UserControl
    {
        public bool ChangeDirectOnDevice { get; set; }
        public bool CommunicationActive { get; set; }
        public bool CommunicationInProgress { get; set; }
        public ConnectionState ConnectionState { get; set; }
        public bool CustomSequenceRegiser { get; set; }
        public DataSource DataSetSource { get; set; }
        public DeviceDiagnosisStatus DeviceDiagnosisStatus { get; set; }
        public bool DirectMode { get; set; }
        public InstanceDataSet InstanceDataSet { get; set; }
        public bool IsCommunicationSet { get; set; }
        public int ProgressBarMaximum { get; set; }
        public int ProgressBarMinimum { get; set; }
        public int ProgressBarValue { get; set; }
        public string[] SequenceObjects { get; set; }
        public string UserRole { get; set; }
    }

    public class DTGLabel : Label
    {
    }

    /// <summary>Label, value box and unit label; the value box is the combo or the text box.</summary>
    public abstract class DTGLabelledUnit<TBox> : UserControl where TBox : Control, new()
    {
        internal readonly Label Caption = new Label { AutoSize = false };
        internal readonly TBox Box = new TBox();
        internal readonly Label Unit = new Label { AutoSize = false };

        protected DTGLabelledUnit()
        {
            Controls.AddRange(new Control[] { Caption, Box, Unit });
        }

        public ContentAlignment AlignmentLabel { get => Caption.TextAlign; set => Caption.TextAlign = value; }
        public ContentAlignment AlignmentUnit { get => Unit.TextAlign; set => Unit.TextAlign = value; }
        public string CaptionLabel { get => Caption.Text; set => Caption.Text = value; }
        public string CaptionUnit { get => Unit.Text; set => Unit.Text = value; }
        public Color BackColorControl { get => Box.BackColor; set => Box.BackColor = value; }
        public bool VisibleLabel { get => Caption.Visible; set => Caption.Visible = value; }
        public bool VisibleUnit { get => Unit.Visible; set => Unit.Visible = value; }
        public int WidthLabel { get => Caption.Width; set => Caption.Width = value; }
        public ushort WidthUnit { get => (ushort)Unit.Width; set => Unit.Width = value; }
        public ushort LeftUnit { get => (ushort)Unit.Left; set => Unit.Left = value; }
        public string LabelTextId { get; set; }
        public string UnitTextId { get; set; }
        public string ObjectNameUnit { get; set; }
        public bool RegisterStatusUnit { get; set; }
        public bool ShowIcon { get; set; }
        public bool SuppressResize { get; set; }
        public Image ToolTipIcon { get; set; }
        public string ToolTipText { get; set; }
    }

    public class DTGLabelTextUnit : DTGLabelledUnit<TextBox>
    {
        /// <summary>The value shown in the text box.</summary>
        public override string Text { get => Box.Text; set => Box.Text = value; }

        public string ObjectNameText { get; set; }
        public int LeftLabel { get => Caption.Left; set => Caption.Left = value; }
        public int LeftText { get => Box.Left; set => Box.Left = value; }
        public int TextWidth { get => Box.Width; set => Box.Width = value; }
        public bool ReadOnly { get => Box.ReadOnly; set => Box.ReadOnly = value; }
        public bool AcceptsReturn { get => Box.AcceptsReturn; set => Box.AcceptsReturn = value; }
        public AutoCompleteMode AutoCompleteMode { get => Box.AutoCompleteMode; set => Box.AutoCompleteMode = value; }
        public AutoCompleteSource AutoCompleteSource { get => Box.AutoCompleteSource; set => Box.AutoCompleteSource = value; }
        public CharacterCasing CharacterCasing { get => Box.CharacterCasing; set => Box.CharacterCasing = value; }
        public HorizontalAlignment TextAlign { get => Box.TextAlign; set => Box.TextAlign = value; }
        public int MaxLength { get => Box.MaxLength; set => Box.MaxLength = value; }
        public new BorderStyle BorderStyle { get => Box.BorderStyle; set => Box.BorderStyle = value; }
        public short CycleTimeText { get; set; }
        public short CycleTimeUnit { get; set; }
        public bool HideSelection { get; set; }
        public string[] Lines { get; set; }
        public string MaxLimt { get; set; }
        public string MinLimt { get; set; }
        public bool Multiline { get; set; }
        public string ObjectNameDispVal { get; set; }
        public char PasswordChar { get; set; }
        public bool RegisterStatusText { get; set; }
        public ScrollBars ScrollBars { get; set; }
        public ParameterIcon SetIcon { get; set; }
        public ushort SetPrecision { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public bool WordWrap { get; set; }
    }

    public class DTGLblCmbUnit : DTGLabelledUnit<ComboBox>
    {
        public string ObjectNameCombo { get; set; }
        public ushort LeftLabel { get => (ushort)Caption.Left; set => Caption.Left = value; }
        public ushort LeftCombo { get => (ushort)Box.Left; set => Box.Left = value; }
        public int ComboWidth { get => Box.Width; set => Box.Width = value; }
        public ComboBoxStyle DropDownStyle { get => Box.DropDownStyle; set => Box.DropDownStyle = value; }
        public int SelectedIndex { get => Box.SelectedIndex; set => Box.SelectedIndex = value; }
        public object SelectedItem { get => Box.SelectedItem; set => Box.SelectedItem = value; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoCompleteSource AutoCompleteSource { get; set; }
        public short CycleTimeCombo { get; set; }
        public object DataSource { get; set; }
        public DrawMode DrawMode { get; set; }
        public int DropDownHeight { get; set; }
        public int DropDownWidth { get; set; }
        public bool Editable { get; set; }
        public FlatStyle FlatStyle { get; set; }
        public IFormatProvider FormatInfo { get; set; }
        public bool FormattingEnabled { get; set; }
        public bool IntegralHeight { get; set; }
        public int ItemHeight { get; set; }
        public int MaxDropDownItems { get; set; }
        public int MaxLength { get; set; }
        public bool RegisterStatusCombo { get; set; }
        public object SelectedValue { get; set; }
        public ComboParameterIcon SetIcon { get; set; }
        public bool Sorted { get; set; }
    }
}
