/*
 * Lays out the three buttons along the bottom of a dialog form and remembers window and control
 * state between runs. The constructor and Configure fill two parallel slots, buttons and
 * buttonKinds. LayoutButtons runs on Shown and through ApplyLayout/InitializeLayout; it turns each
 * kind into a caption and a visibility, then places the visible buttons according to Alignment.
 * InitializeLayout also styles controls from the current skin, restores grid layouts and reads
 * Name + ".key" back into the controls, and only then clears the loading flag. On any close whose
 * result is not Cancel, the form saves its bounds to base.set, saves its grid layouts and writes
 * the stateControls values to the key file. The static RestoreWindowState reads those bounds back
 * and clamps them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using System.IO;

/// <summary>
/// 消息窗口
/// </summary>
public partial class ButtonDialog : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Parameterless form with the default slots: slot 0 shows the Caption2 text, slot 1 is hidden
    /// (None) and slot 2 shows the Caption7 text. The help topic falls back to the form Name.
    /// </summary>
    public ButtonDialog() :
        this(String.Empty, ButtonKind.Caption2, ButtonKind.None, ButtonKind.Caption7)
    {
    }

    /// <summary>
    /// Same default slots as above, with _Name as the help topic.
    /// </summary>
    public ButtonDialog(string _Name)
        : this(_Name, ButtonKind.Caption2, ButtonKind.None, ButtonKind.Caption7)
    {
    }
    /// <summary>
    /// Read only by LayoutButtons, so a change shows after the next Shown event or
    /// ApplyLayout/Configure call.
    /// </summary>
    public ButtonAlignment Alignment = ButtonAlignment.Right;

    /// <summary>
    /// Passed to HelpLauncher by ShowHelp; SetHelpTopic replaces an empty name with the form Name.
    /// </summary>
    private string helpTopic = String.Empty;
    /// <summary>
    /// The constructor adds helpButton, cancelButton and okButton in that order, so index 0 is
    /// helpButton and index 2 is okButton; every SetFirst/Second/Third helper relies on this order.
    /// </summary>
    private List<SimpleButton> buttons = new List<SimpleButton>(3);
    /// <summary>
    /// Parallel to buttons: buttonKinds[i] decides the text and visibility of buttons[i] in
    /// LayoutButtons.
    /// </summary>
    private ButtonKind[] buttonKinds = new ButtonKind[3];
    /// <summary>
    /// When true, LayoutButtons makes okButton the AcceptButton (Enter) and cancelButton the
    /// CancelButton (Esc); only InitializeLayout sets it.
    /// </summary>
    private bool useDefaultButtons;
    /// <summary>
    /// The direct child Panel named "PageContainer"; once found, it is kept for later
    /// InitializeLayout calls.
    /// </summary>
    private Panel pageContainer;
    /// <summary>
    /// Held as object[] because ToolStripButton and ToolStripComboBox are not Controls; FormClosing
    /// writes these values, and a null array means no key file is written.
    /// </summary>
    internal object[] stateControls;
    /// <summary>
    /// True from construction until InitializeLayout finishes restoring saved values; read through
    /// IsLoading.
    /// </summary>
    private bool loading;
    public ButtonDialog(string _Name, ButtonKind _Button1, ButtonKind _Button2, ButtonKind _Button3)
    {
        // InitializeComponent must run first: it creates the buttons added below and sets the Name
        // that SetHelpTopic falls back to.
        InitializeComponent();
        SetLoading(true);
        SetHelpTopic(_Name);
        buttonKinds[0] = _Button1;
        buttonKinds[1] = _Button2;
        buttonKinds[2] = _Button3;

        // The order of these Add calls fixes the index mapping used by buttonKinds and the slot
        // helpers.
        buttons.Add(this.helpButton);
        buttons.Add(this.cancelButton);
        buttons.Add(this.okButton);
        SkinSettings.ApplyCurrentSkin();
    }

    /// <summary>
    /// Lets derived forms tell the restore pass in InitializeLayout apart from later edits.
    /// </summary>
    protected bool IsLoading()
    {
        return loading;
    }

    private void SetLoading(bool _IsLoad)
    {
        loading = _IsLoad;
    }

    private void ButtonDialog_Load(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// 保存当前窗口上的参数记忆
    /// </summary>
    private void ButtonDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
        //不是撤销则缓存数据
        if (this.DialogResult != System.Windows.Forms.DialogResult.Cancel)
        {
            // Bounds and window state go to base.set under a section named after the form;
            // RestoreWindowState reads the same keys.
            SaveWindowState(this, System.IO.Path.Combine(AppConfig.Connections.Paths.DataDirectory, "base.set"));

            //设置后台表格控件参数
            Control[] controls = ControlFactory.GetAllControls(this);
            foreach (Control control in controls)
            {
                if (control is GridControl)
                {
                    // LayoutMode picks the key: "TagMemoryStreamState_Ex" uses the form Name, and
                    // "TagMemoryStreamState_MD5" uses Name + ":" + UserKey, e.g. "orders:u1", so
                    // each user key keeps its own layout; any other mode saves nothing.
                    // InitializeLayout restores with the same keys.
                    if (AppConfig.Connections.Preferences.Grid.LayoutMode == "TagMemoryStreamState_Ex")
                        GridHelper.SaveLayout(control as GridControl, Name);
                    else if (AppConfig.Connections.Preferences.Grid.LayoutMode == "TagMemoryStreamState_MD5")
                    {
                        string layoutKey = Name + ":" + AppConfig.Connections.AppSettings2.UserKey;
                        GridHelper.SaveLayout(control as GridControl, layoutKey);
                    }
                }
            }


            // Builds one "name=value" line per entry: check boxes, radio buttons and tool strip
            // buttons give "True" or "False", while text and combo boxes give their Text.
            StringBuilder content = new StringBuilder(10000);
            if (stateControls != null)
            {
                // The tested types do not derive from one another, so the order of the type checks
                // does not change which branch matches.
                foreach (object item in stateControls)
                {
                    string controlName = string.Empty;
                    string v = string.Empty;

                    if (item is CheckBox)
                    {
                        controlName = (item as CheckBox).Name;
                        v = (item as CheckBox).Checked ? "True" : "False";
                    }
                    else if (item is RadioButton)
                    {
                        controlName = (item as RadioButton).Name;
                        v = (item as RadioButton).Checked ? "True" : "False";
                    }
                    else if (item is TextBox)
                    {
                        controlName = (item as TextBox).Name;
                        v = (item as TextBox).Text;
                    }
                    else if (item is ToolStripButton)
                    {
                        controlName = (item as ToolStripButton).Name;
                        v = (item as ToolStripButton).Checked ? "True" : "False";
                    }
                    else if (item is ComboBox)
                    {
                        controlName = (item as ComboBox).Name;
                        v = (item as ComboBox).Text;
                    }
                    else if (item is ToolStripComboBox)
                    {
                        controlName = (item as ToolStripComboBox).Name;
                        v = (item as ToolStripComboBox).ComboBox.Text;
                    }

                    content.Append(controlName);
                    content.Append('=');
                    content.Append(v);
                    content.Append(System.Environment.NewLine);
                }

                // The whole file is overwritten, so it holds only the entries listed at this
                // close; InitializeLayout reads it back.
                File.WriteAllText(System.IO.Path.Combine(AppConfig.Connections.Paths.DataDirectory, Name + ".key"), content.ToString());
            } //stateControls != null
        }            //不是撤销则缓存数据
    }
    /// <summary>
    /// 加载的时候刷新界面
    /// </summary>
    private void ButtonDialog_Shown(object sender, EventArgs e)
    {
        // Runs the layout again once the form is on screen, with the client size it has then.
        LayoutButtons();
    }
    /// <summary>
    /// 设置窗口参数
    /// </summary>
    public void Configure(string _MessageWindowText)
    {
        // Same defaults as the constructor, with right alignment.
        this.Configure(_MessageWindowText, ButtonAlignment.Right, ButtonKind.Caption2, ButtonKind.None, ButtonKind.Caption7);
    }
    /// <summary>
    /// 设置窗口参数
    /// </summary>
    public void Configure(string _MessageWindowText, ButtonKind _Option1, ButtonKind _Option2, ButtonKind _Option3)
    {
        // Configure overloads without a position reset Alignment to Right.
        this.Configure(_MessageWindowText, ButtonAlignment.Right, _Option1, _Option2, _Option3);
    }
    /// <summary>
    /// 设置窗口参数
    /// </summary>
    public void Configure(string _Name, ButtonAlignment _Position, ButtonKind _Option1, ButtonKind _Option2, ButtonKind _Option3)
    {
        SetHelpTopic(_Name);
        Alignment = _Position;
        buttonKinds[0] = _Option1;
        buttonKinds[1] = _Option2;
        buttonKinds[2] = _Option3;
        // ApplyLayout reruns all of InitializeLayout, so each Configure call also reapplies skin
        // colors, restores grid layouts and re-reads the key file, replacing control values
        // changed since.
        ApplyLayout();
    }

    protected void SetHelpTopic(string _PageName)
    {
        // An empty name makes the form Name the topic; null is not empty and is stored as given.
        if (_PageName == string.Empty)
        {
            helpTopic = this.Name;
            return;
        }
        helpTopic = _PageName;
    }
    /// <summary>
    /// 重新设置当前窗口按钮上的文字
    /// </summary>
    private void LayoutButtons()
    {
        //初始化面板信息
        if (useDefaultButtons)
        {
            // With useDefaultButtons set, Enter clicks okButton and Esc clicks cancelButton;
            // otherwise neither key is bound to a button.
            CancelButton = cancelButton;
            AcceptButton = okButton;
        }
        else
        {
            CancelButton = null;
            AcceptButton = null;
        }

        // okButton's size and top serve as the template for all three slots. Its Left is
        // overwritten in the second loop when it is visible.
        okButton.Width = 90;
        okButton.Height = 30;

        // With the designer's 258x266 client area, Top = 266 - 30 - 10 = 226 and Left = 258 - 90 -
        // 5 = 163.
        okButton.Top = ClientRectangle.Bottom - okButton.Height - 10;
        okButton.Left = ClientRectangle.Width - okButton.Width - 5;
        int totalWidth = 0;
        //设置最上部的值
        for (int index = 0; index < buttons.Count; index++)
        {
            buttons[index].Top = okButton.Top;
            buttons[index].Width = okButton.Width;
            buttons[index].Height = okButton.Height;
            // Every kind except Custom replaces the text, so text from SetFirstButtonText and the
            // like lasts only in Custom slots.
            if (buttonKinds[index] != ButtonKind.Custom)
            {
                buttons[index].Text = GetButtonText(buttonKinds[index]);
            }

            // Visibility is recomputed from the kind on every layout, which overrides earlier
            // SetFirstButtonVisible or SetButtonsVisible calls.
            if (buttonKinds[index] == ButtonKind.None)
            {
                buttons[index].Visible = false;
            }
            else
            {
                buttons[index].Visible = true;
                // Each visible button adds its width plus a 10-pixel gap; two visible slots give 2
                // x (90 + 10) = 200.
                totalWidth += buttons[index].Width + 10;
            }
        }

        int left = 0;
        //计算每个button的显示位置
        if (Alignment == ButtonAlignment.Left)
        {
            // Left alignment starts 10 pixels in.
            left = 10;
        }
        else if (Alignment == ButtonAlignment.Right)
        {
            // Right: with a width of 258, left = 258 - 200 = 58, so the buttons sit at 58 and 158
            // and the last ends 10 pixels from the edge.
            left = ClientRectangle.Width - totalWidth;
        }
        else if (Alignment == ButtonAlignment.Middle)
        {
            // Middle: (258 - 200 + 10) / 2 = 34. The trailing gap counted in totalWidth is added
            // back, so the 190 pixels of buttons get 34 pixels on each side.
            left = (ClientRectangle.Width - totalWidth + 10) / 2;
        }


        for (int index = 0; index < buttons.Count; index++)
        {
            // Hidden slots take no space, so the visible buttons close up in slot order, with
            // okButton rightmost.
            if (buttons[index].Visible)
            {
                buttons[index].Left = left;
                left += buttons[index].Width + 10;
            }
        }
    }

    public void ApplyLayout()
    {
        // Keeps the current Enter/Esc setting.
        InitializeLayout(useDefaultButtons);
    }

    /// <summary>
    /// Order matters: button layout, container sizing, skin styling, then the key file restore, and
    /// only after that is loading cleared.
    /// </summary>
    public void InitializeLayout(bool _AcceptAndCancelCtrlKey)
    {
        useDefaultButtons = _AcceptAndCancelCtrlKey;
        LayoutButtons();

        //拉伸面板
        if (this.Controls.Find("PageContainer", false).Length > 0)
        {
            //加载面板
            //设置容器控件的基本参数
            pageContainer = this.Controls.Find("PageContainer", false)[0] as Panel;
        }
        //容器控件是否存在
        if (pageContainer != null)
        {
            // Find(..., false) searches direct children only, and a control of that name that is
            // not a Panel leaves pageContainer null, so no sizing happens.
            pageContainer.Dock = DockStyle.Fill;
            Padding padding = Padding;
            // The bottom padding keeps the filled container clear of the button row; the buttons
            // are 30 high after LayoutButtons, so the padding is 30 + 20 = 50.
            padding.Bottom = helpButton.Height + 20;
            Padding = padding;
            if (WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
                pageContainer.Height = pageContainer.Height - SystemInformation.CaptionHeight;
            }
        }
        // The default look-and-feel skin supplies the colors used below.
        Skin skin = CommonSkins.GetSkin(UserLookAndFeel.Default);

        //设置GRIDCONTROL的风格
        //设置每个XtraObject的值
        try
        {
            // Layout stays suspended while many controls change; the finally resumes it even when
            // the loop throws or returns.
            this.SuspendLayout();
            Control[] controls = ControlFactory.GetAllControls(this);
            foreach (Control control in controls)
            {
                if (control is GridControl)
                {
                    // Grid styling is applied before the stored layout is restored.
                    GridHelper.ApplyViewStyling(control as GridControl);
                    if (AppConfig.Connections.Preferences.Grid.LayoutMode == "TagMemoryStreamState_Ex")
                        GridHelper.RestoreLayout(control as GridControl, Name);
                    else if (AppConfig.Connections.Preferences.Grid.LayoutMode == "TagMemoryStreamState_MD5")
                    {
                        string layoutKey = Name + ":" + AppConfig.Connections.AppSettings2.UserKey;
                        GridHelper.RestoreLayout(control as GridControl, layoutKey);
                    }
                }
                // Tab controls follow the application-wide look and feel.
                if (control is XtraTabControl)
                {
                    XtraTabControl tabControl = control as XtraTabControl;
                    tabControl.LookAndFeel.UseDefaultLookAndFeel = true;
                } //if

                // Any tool strip is made visible once the skin defines a group panel element.
                if (!(control is GroupControl) &&
                    control is ToolStrip)
                {
                    //查询当前的风格组件中指定的风格
                    string groupPanelName = CommonSkins.SkinGroupPanel;
                    SkinElement groupPanel = skin[groupPanelName];

                    if (groupPanel == null)
                    {
                        return;
                    }
                    ((ToolStrip)control).Visible = true;
                }

                // Tree views and panels, the page container included, take the skin's back-button
                // color as background and its Control color as text, with alpha forced to 255; an
                // empty or black back color leaves them unchanged.
                if (control is TreeView ||
                    control is System.Windows.Forms.Panel)
                {


                    //查询当前的风格组件中指定的风格
                    string backButtonName = CommonSkins.SkinBackButton;
                    SkinElement backButton = skin[backButtonName];
                    SkinElement controlElement = skin["Control"];

                    if (backButton.Color.IsEmpty == false)
                    {
                        Color backColor = Color.FromArgb(255, backButton.Color.SolidImageCenterColor);
                        Color foreColor = Color.FromArgb(255, controlElement.Color.SolidImageCenterColor);

                        if (control is TreeView ||
                            control is System.Windows.Forms.Panel)
                        {
                            if (backColor != Color.Black)
                            {
                                control.BackColor = backColor;
                                control.ForeColor = foreColor;
                            }
                        }
                    }

                }
                else if (control is TextBox)
                {
                    SkinElement windowElement = skin["Window"];  //Window;
                    SkinElement textControlElement = skin["Control"];//Control
                    Color windowColor = Color.FromArgb(255, windowElement.Color.SolidImageCenterColor);
                    Color controlColor = Color.FromArgb(255, textControlElement.Color.SolidImageCenterColor);
                }
                else if (!(control is CheckBox) &&
                    !(control is RadioButton) &&
                    control is ToolStrip)
                {
                    // Reached only by controls that are not a TreeView, Panel or TextBox; tool
                    // strips here get a transparent background.
                    control.BackColor = Color.Transparent;
                }

            }
        }
        finally
        {
            this.ResumeLayout();
        }

        //读取并加载信息
        string v = System.IO.Path.Combine(AppConfig.Connections.Paths.DataDirectory, Name + ".key");
        // Nothing is restored when no key file exists yet, e.g. before the first non-Cancel close.
        if (File.Exists(v))
        {
            string[] lines = File.ReadAllLines(v);
            foreach (string line in lines)
            {
                // Blank lines are skipped; every other line is split at "=" and both sides are
                // trimmed.
                if (line.Trim() != string.Empty)
                {
                    string key = TextFormatter.GetTextBefore(line, "=", false).Trim();
                    string value = TextFormatter.GetTextAfter(line, "=", false).Trim();

                    object target = null;
                    // Tool strip items are not in the Controls tree, so these name prefixes are
                    // looked up among tool strip items.
                    if (key.StartsWith("ToolStripButton") ||
                        key.StartsWith("ToolStripCombo"))
                    {
                        target = ControlFactory.FindToolStripItem(this, key);
                    }
                    else
                    {
                        target = ControlFactory.FindControl(this, key);

                    }



                    if (target != null)
                    {
                        // Restoring picks the type from the name prefix rather than from the
                        // object. A value comes back only if the Name starts with CheckBox,
                        // RadioButton, TextBox, ToolStripButton, ComboBox or ToolStripCombo, and
                        // names with no match are skipped.
                        if (key.StartsWith("CheckBox"))
                        {
                            (target as CheckBox).Checked = value == "True";
                        }
                        else if (key.StartsWith("RadioButton"))
                        {
                            (target as RadioButton).Checked = value == "True";
                        }
                        else if (key.StartsWith("TextBox"))
                        {
                            (target as TextBox).Text = value;
                        }
                        else if (key.StartsWith("ToolStripButton"))
                        {
                            (target as ToolStripButton).Checked = value == "True";
                        }
                        else if (key.StartsWith("ComboBox"))
                        {
                            (target as ComboBox).Text = value;
                        }
                        else if (key.StartsWith("ToolStripCombo"))
                        {
                            (target as ToolStripComboBox).ComboBox.Text = value;
                        }
                    }

                }//如果空行不处理

            }

        }

        // Cleared only after the values are restored, so handlers checking IsLoading treat the
        // restore as loading.
        this.SetLoading(false);


    }
    public void RefreshView()
    {

    }

    /// <summary>
    /// Virtual so derived forms can replace what helpButton does.
    /// </summary>
    protected virtual void ShowHelp()
    {
        HelpLauncher.ShowHelpTopicIn(this, helpTopic);
    }
    /// <summary>
    /// 帮助按钮的处理
    /// </summary>
    private void helpButton_Click(object sender, EventArgs e)
    {
        ShowHelp();
    }
    /// <summary>
    /// 取消按钮的处理
    /// </summary>
    private void cancelButton_Click(object sender, EventArgs e)
    {

        // Cancel makes FormClosing skip saving bounds, grid layouts and control values.
        this.DialogResult = DialogResult.Cancel;
        this.Close();

    }
    /// <summary>
    /// 确定
    /// </summary>
    private void okButton_Click(object sender, EventArgs e)
    {
        // Any result other than Cancel lets FormClosing save state.
        this.DialogResult = DialogResult.OK;
        this.Close();
    }
    /// <summary>
    /// 取得名字
    /// </summary>
    /// <param name="_Option1"></param>
    /// <returns></returns>
    public static string GetButtonText(ButtonKind _Option1)
    {
        // None, Custom and undefined values fall through to an empty string. Aliases such as Ok or
        // Help share the numbers of Caption2 and Caption7, so they hit the same cases.
        switch (_Option1)
        {
            case ButtonKind.Caption2:
                return LocalizedResources.GetCaption2();
            case ButtonKind.Caption4:
                return LocalizedResources.GetCaption4();
            case ButtonKind.Caption3:
                return LocalizedResources.GetCaption3();
            case ButtonKind.Caption5:
                return LocalizedResources.GetCaption5();
            case ButtonKind.Caption6:
                return LocalizedResources.GetCaption6();
            case ButtonKind.Caption7:
                return LocalizedResources.GetCaption7();
            case ButtonKind.Caption8:
                return LocalizedResources.GetCaption8();
            case ButtonKind.Caption9:
                return LocalizedResources.GetCaption9();
            case ButtonKind.Caption10:
                return LocalizedResources.GetCaption10();
            case ButtonKind.Caption11:
                return LocalizedResources.GetCaption11();
            case ButtonKind.Caption12:
                return LocalizedResources.GetCaption12();
            case ButtonKind.Caption13:
                return LocalizedResources.GetCaption13();
        }
        return string.Empty;
    }
    // ===========================外部访问接口===========================

    protected SimpleButton GetHelpButton()
    {
        return helpButton;
    }
    protected SimpleButton GetCancelButton()
    {
        return cancelButton;
    }
    protected SimpleButton GetOkButton()
    {
        return okButton;
    }

    /// <summary>
    /// 设置按钮的提示信息
    /// </summary>
    protected void SetFirstButtonToolTip(string _Hint)
    {
        // Index 0 is helpButton, 1 is cancelButton and 2 is okButton, as added in the constructor.
        buttons[0].ToolTip = _Hint;
    }
    protected void SetSecondButtonToolTip(string _Hint)
    {
        buttons[1].ToolTip = _Hint;
    }
    protected void SetThirdButtonToolTip(string _Hint)
    {
        buttons[2].ToolTip = _Hint;
    }

    protected void SetFirstButtonEnabled(bool _Is)
    {
        buttons[0].Enabled = _Is;
    }
    protected void SetSecondButtonEnabled(bool _Is)
    {
        buttons[1].Enabled = _Is;
    }
    protected void SetThirdButtonEnabled(bool _Is)
    {
        buttons[2].Enabled = _Is;
    }


    /// <summary>
    /// Text set here survives the next LayoutButtons only when the slot's kind is Custom.
    /// </summary>
    protected void SetFirstButtonText(string _Name)
    {
        buttons[0].Text = _Name;
    }
    protected void SetSecondButtonText(string _Name)
    {
        buttons[1].Text = _Name;
    }
    protected void SetThirdButtonText(string _Name)
    {
        buttons[2].Text = _Name;
    }




    /// <summary>
    /// LayoutButtons resets visibility from buttonKinds, so this lasts until the next Shown or
    /// Configure; a None kind hides a slot on every layout.
    /// </summary>
    protected void SetFirstButtonVisible(bool _Show)
    {
        buttons[0].Visible = _Show;
    }
    protected void SetSecondButtonVisible(bool _Show)
    {
        buttons[1].Visible = _Show;
    }
    protected void SetThirdButtonVisible(bool _Show)
    {
        buttons[2].Visible = _Show;
    }

    /// <summary>
    /// Also undone by the next LayoutButtons.
    /// </summary>
    protected void SetButtonsVisible(bool _Show)
    {
        foreach (SimpleButton button in buttons)
        {
            button.Visible = _Show;
        }
    }
    /// <summary>
    /// Takes effect at the next LayoutButtons, from Shown or ApplyLayout.
    /// </summary>
    protected void SetFirstButtonKind(ButtonKind _Kind)
    {
        buttonKinds[0] = _Kind;
    }
    protected void SetSecondButtonKind(ButtonKind _Kind)
    {
        buttonKinds[1] = _Kind;
    }
    protected void SetThirdButtonKind(ButtonKind _Kind)
    {
        buttonKinds[2] = _Kind;
    }

    /// <summary>
    /// 加载每个窗口上有意义的信息
    /// </summary>
    protected void RestoreWindowState(Form _Form)
    {
        // Skipped when no data directory is set; reads base.set, the file FormClosing writes, with
        // the form's Name as the section.
        if (AppConfig.Connections.Paths.DataDirectory != null)
        {
            RestoreWindowState(_Form, System.IO.Path.Combine(AppConfig.Connections.Paths.DataDirectory, "base.set"), _Form.Name);
        }
    }



    /// <summary>        /// 对窗口进行赋值        /// </summary>
    public static void RestoreWindowState(Form _Form, string _IniFile, string _SysName)
    {
        // Follows the position and size settings without forcing.
        RestoreWindowState(_Form, _IniFile, _SysName, false);
    }

    public static void RestoreWindowState(Form _Form, string _IniFile, string _SysName,bool _Is)
    {
        // Gap kept inside the working area when width and height are clamped.
        int margin = 10;

        //是否采用框定宽高度
        bool rememberPosition = AppConfig.Connections.Display.Window.RememberPosition;
        bool rememberSize = AppConfig.Connections.Display.Window.RememberSize;


        // _Is forces both position and size to be restored. Below, it also skips the maximized
        // handling and the working-area clamp.
        rememberPosition = rememberPosition || _Is;
        rememberSize = rememberSize || _Is;
        

        if(!_Is)
        {
            if (!rememberPosition && !rememberSize)
                return;
        }


      

        // Nothing changes when the ini file does not exist yet.
        if (!File.Exists(_IniFile))
            return;

        int left = _Form.Left;
        int top = _Form.Top;
        int width = _Form.Width;
        int height = _Form.Height;


        if (_SysName == string.Empty)
            _SysName = _Form.Name;

        IniFile ini = new IniFile(_IniFile);

        // Every value is read from the section named after _Form.Name, with the form's current
        // value passed as the default.
        FormWindowState state = (FormWindowState)
         ini.GetIntOrDefault(_Form.Name, "FormState", (int)_Form.WindowState);


        _Form.WindowState = state;
        // A minimized form gets only its state, with no bounds applied.
        if (state == FormWindowState.Minimized)
        {
            return;
        }


        // Without _Is, a maximized form first gets bounds covering the working area and is then
        // maximized; a 1920x1040 area gives bounds 0, 0, 1920, 1070.
        if (state == FormWindowState.Maximized && !_Is)
        {
            _Form.WindowState = FormWindowState.Normal;
            _Form.StartPosition = FormStartPosition.Manual;

            width = AppConfig.Connections.SessionState.Desktop.WorkingArea.Width;
            height = AppConfig.Connections.SessionState.Desktop.WorkingArea.Height + 30;

            _Form.SetBounds(0, 0, width, height);
            _Form.WindowState = FormWindowState.Maximized;
            return;
        }



        if (rememberPosition || _Is)
        {
            left = ini.GetIntOrDefault(_Form.Name, "left", left);
           top = ini.GetIntOrDefault(_Form.Name, "Top", top);
        }
        if (rememberSize || _Is)
        {
            width = ini.GetIntOrDefault(_Form.Name, "width", width);
            height = ini.GetIntOrDefault(_Form.Name, "height", height);
        }

        // Negative coordinates become 0.
        if (top < 0)
            top = 0;
        if (left < 0)
            left = 0;


        // A size below a set MinimumSize is raised to it; a zero minimum means none is set.
        Size minimumSize = _Form.MinimumSize;
        if (minimumSize.Width > 0)
        {
            if (width < _Form.MinimumSize.Width)
            {
                Size minimumWidthSize = _Form.MinimumSize;
                width = minimumWidthSize.Width;
            }
        }

        Size minimumHeightSize = _Form.MinimumSize;
        if (minimumHeightSize.Height > 0)
        {
            if (height < _Form.MinimumSize.Height)
            {
                Size minimumHeight = _Form.MinimumSize;
                height = minimumHeight.Height;
            }
        }

        // Height above a set MaximumSize height is lowered to it.
        Size maximumSize = _Form.MaximumSize;
        if (maximumSize.Height > 0)
        {
            if (height > _Form.MaximumSize.Height)
            {
                height = _Form.MaximumSize.Height;
            }
        }

        // Without _Is and with a known working area, each dimension is held 10 pixels under it; a
        // saved 1400x800 on a 1366x728 area becomes 1356x718. This runs after the minimum checks,
        // so it wins over MinimumSize.
        if (!_Is && AppConfig.Connections.SessionState.Desktop.WorkingArea.Width > 0 && AppConfig.Connections.SessionState.Desktop.WorkingArea.Height > 0)
        {
            if (width > AppConfig.Connections.SessionState.Desktop.WorkingArea.Width - margin)
            {
                width = AppConfig.Connections.SessionState.Desktop.WorkingArea.Width - margin;
            }

            if (height > AppConfig.Connections.SessionState.Desktop.WorkingArea.Height - margin)
            {
                height = AppConfig.Connections.SessionState.Desktop.WorkingArea.Height - margin;
            }
        }
        // Manual makes Windows Forms use the given location instead of placing the form itself.
        _Form.StartPosition = FormStartPosition.Manual;
        _Form.SetBounds(left, top, width, height);

    }

    /// <summary>
    /// 保存当前窗口的记录信息
    /// </summary>
    public static void SaveWindowState(Form _Form, string _IniFile)
    {
        // Writes the keys RestoreWindowState reads, under the form's Name; the bounds are stored
        // as they are at the time, whatever the window state.
        IniFile ini = new IniFile(_IniFile);
        ini.SetIntValue(_Form.Name, "left", _Form.Left);
        ini.SetIntValue(_Form.Name, "Top", _Form.Top);
        ini.SetIntValue(_Form.Name, "width", _Form.Width);
        ini.SetIntValue(_Form.Name, "height", _Form.Height);
        ini.SetIntValue(_Form.Name, "FormState", (int)_Form.WindowState);
        ini.Save();

    }

    /// <summary>
    /// The kind of a button slot. GetButtonText gives the caption of Caption2 to Caption13; the
    /// readable kinds that callers pass share those values. None hides the slot and Custom keeps
    /// the text set through SetFirstButtonText and the related methods.
    /// </summary>
    public enum ButtonKind
    {
        None = 0,
        Custom = 1,
        Caption2 = 2,
        Caption3 = 3,
        Caption4 = 4,
        Caption5 = 5,
        Caption6 = 6,
        Caption7 = 7,
        Caption8 = 8,
        Caption9 = 9,
        Caption10 = 10,
        Caption11 = 11,
        Caption12 = 12,
        Caption13 = 13,
        Ok = Caption2,
        Cancel = Caption3,
        Close = Caption4,
        Save = Caption5,
        Delete = Caption6,
        Help = Caption7,
        Print = Caption8,
        Edit = Caption9,
        Finish = Caption10,
        Login = Caption11,
        ChangePassword = Caption12
    }

    /// <summary>
    /// Where LayoutButtons places the visible buttons.
    /// </summary>
    public enum ButtonAlignment
    {
        Left,
        Middle,
        Right
    }

    /// <summary>
    /// Same as IsLoading.
    /// </summary>
    protected bool aet()
    {
        return IsLoading();
    }

    /// <summary>
    /// Same as RestoreWindowState(Form).
    /// </summary>
    protected void aet(Form _Form)
    {
        RestoreWindowState(_Form);
    }

    /// <summary>
    /// Same as Configure(string).
    /// </summary>
    public void aet(string _MessageWindowText)
    {
        Configure(_MessageWindowText);
    }

    public void aet(string _MessageWindowText, ButtonKind _Option1, ButtonKind _Option2, ButtonKind _Option3)
    {
        Configure(_MessageWindowText, _Option1, _Option2, _Option3);
    }

    /// <summary>
    /// Same as the four-argument Configure, so alignment returns to Right.
    /// </summary>
    public void ConfigureButtons(string _MessageWindowText, ButtonKind _Option1, ButtonKind _Option2, ButtonKind _Option3)
    {
        Configure(_MessageWindowText, _Option1, _Option2, _Option3);
    }

    public void aet(string _Name, ButtonAlignment _Position, ButtonKind _Option1, ButtonKind _Option2, ButtonKind _Option3)
    {
        Configure(_Name, _Position, _Option1, _Option2, _Option3);
    }

    /// <summary>
    /// Same as the four-argument RestoreWindowState; pass true to force position and size.
    /// </summary>
    public static void aet(Form _Form, string _IniFile, string _SysName, bool _Is)
    {
        RestoreWindowState(_Form, _IniFile, _SysName, _Is);
    }

    /// <summary>
    /// Same as SaveWindowState.
    /// </summary>
    public static void aet(Form _Form, string _IniFile)
    {
        SaveWindowState(_Form, _IniFile);
    }

}
