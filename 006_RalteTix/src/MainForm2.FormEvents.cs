/*
 * Runs the MDI main window's life cycle. On load it sizes the window, starts its timers, picks
 * which mode buttons show and snapshots record counts into shared AppConfig settings. It also
 * registers itself in the session so other forms can call back. Counts move in two stages: queries
 * fill AppConfig.Settings.sdq.ssm, RefreshStatus copies them into sdq.sso, and UpdateStatusBar
 * writes sso into the captions on each status tick before CheckForUpdates runs. The other handlers
 * open child forms under this window, take dropped files, switch the UI language by reflecting
 * over the form's fields and answer Windows session-end messages.
 */
using System;
using System.Collections.Specialized;
using System.Media;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;


public sealed partial class MainForm2 : XtraForm, IMainView {
  /// <summary>
  /// Reads a static flag shared by every MainForm2 instance; ChangeLanguage sets it to true near
  /// its end.
  /// </summary>
  public static bool IsSessionActive() {
    return sessionActive;
  }

  public static void SetSessionActive(bool active) {
    sessionActive = active;
  }

  private void OnFormLoad(object s, EventArgs e) {
    // Leaves a 200-pixel margin in each direction, e.g. a 1920x1040 working area gives a 1720x840
    // window.
    this.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width - 200, Screen.PrimaryScreen.WorkingArea.Height - 200);

    refreshTimer.Interval = 2000;
    refreshTimer.Enabled = true;

    // One-shot timer: its tick handler disables it, so there is one repaint about ten seconds
    // after load.
    secondTimer = new Timer();
    secondTimer.Interval = 10000;
    secondTimer.Enabled = true;
    secondTimer.Tick += this.OnSecondTimerTick;

    ApplyBackground(AppConfig.Settings.sdz.smw.sng);
    ApplyBackground(AppConfig.Settings.sdz.smw.snf);
    // All four mode buttons start hidden; each one becomes visible only when the language it is
    // tied to is enabled.
    ModeButtonOne.Visibility = BarItemVisibility.Never;
    ModeButtonFour.Visibility = BarItemVisibility.Never;
    ModeButtonTwo.Visibility = BarItemVisibility.Never;
    ModeButtonThree.Visibility = BarItemVisibility.Never;

    if (LanguageInfo.FindByCode(StringTable.nmb(-1733961185)).IsEnabled) {
      ModeButtonOne.Visibility = BarItemVisibility.Always;
    }

    if (LanguageInfo.FindByCode(StringTable.nmb(-1733961196)).IsEnabled) {
      ModeButtonFour.Visibility = BarItemVisibility.Always;
    }

    if (LanguageInfo.FindByCode(StringTable.nmb(-1733980816)).IsEnabled) {
      ModeButtonTwo.Visibility = BarItemVisibility.Always;
    }

    if (LanguageInfo.FindByCode(StringTable.nmb(-1733961107)).IsEnabled) {
      ModeButtonThree.Visibility = BarItemVisibility.Always;
    }

    // Only the region-trimmed parts of the codes are compared, so the saved culture selects a
    // button whatever region it carries; at most one button is pressed because the branches are
    // exclusive.
    if (LanguageInfo.TrimRegion(AppConfig.Settings.sdt.slv) == LanguageInfo.TrimRegion(StringTable.nmb(-1733961185))) {
      ModeButtonOne.Down = true;
    }
    else if (LanguageInfo.TrimRegion(AppConfig.Settings.sdt.slv) == LanguageInfo.TrimRegion(StringTable.nmb(-1733961196))) {
      ModeButtonFour.Down = true;
    }
    else if (LanguageInfo.TrimRegion(AppConfig.Settings.sdt.slv) == LanguageInfo.TrimRegion(StringTable.nmb(-1733980816))) {
      ModeButtonTwo.Down = true;
    }
    else if (LanguageInfo.TrimRegion(AppConfig.Settings.sdt.slv) == LanguageInfo.TrimRegion(StringTable.nmb(-1733961107))) {
      ModeButtonThree.Down = true;
    }

    SkinManager.EnableFormSkins();

    mainRibbon.SelectedPage = ribbonPage2;

    // Publishes this form and its window handle in the session, which is how other forms reach the
    // jvp/Start/Reload entry points below.
    AppConfig.Settings.sdq.ssn.sna = this;
    AppConfig.Settings.sdq.ssn.snb = this.Handle;

    // Called by hand so the session's client-area size is set before any child form opens, not
    // only after the first real resize.
    OnFormResize(this, null);

    // Takes the initial count snapshot; the block below copies it into the display fields that
    // UpdateStatusBar reads, and clears the status message.
    AppConfig.Settings.sdq.ssm.sde = PageStore5.CountAll();
    AppConfig.Settings.sdq.ssm.sdf = PageStore5.CountRows();
    AppConfig.Settings.sdq.ssm.sdh = RecordRepository16.CountPending();
    AppConfig.Settings.sdq.ssm.sdi = RecordRepository16.CountActive();
    AppConfig.Settings.sdq.ssm.sdg = PageRepository.LowestId();

    AppConfig.Settings.sdq.sso.std = string.Empty;
    AppConfig.Settings.sdq.sso.stg = AppConfig.Settings.sdq.ssm.sde;
    AppConfig.Settings.sdq.sso.sth = AppConfig.Settings.sdq.ssm.sdf;
    AppConfig.Settings.sdq.sso.ste = AppConfig.Settings.sdq.ssm.sdh;
    AppConfig.Settings.sdq.sso.stf = AppConfig.Settings.sdq.ssm.sdi;
    AppConfig.Settings.sdq.sso.sti = AppConfig.Settings.sdq.ssm.sdg;

    ApplyProductEditionLimits();
    UpdateMenuVisibility();
    HideRestrictedItems();
    UpdateTitle();

    barStatic10.Visibility = (AppConfig.Settings.sdx.srt ? BarItemVisibility.Always : BarItemVisibility.Never);
    barButton45.Visibility = BarItemVisibility.Never;

    this.AllowDrop = true;

    barStatic8.Visibility = BarItemVisibility.Never;
    UpdateSyncIndicator();

    // PopulateSkinMenu presses the item whose name equals this setting, so an empty value is first
    // replaced by a default name.
    if (AppConfig.Settings.sdz.smz == string.Empty)
      AppConfig.Settings.sdz.smz = StringTable.nmb(-1733961094);
    PopulateSkinMenu();

    // Called again from OnFormClosing with the same combined path and without the last two
    // arguments.
    ButtonDialog.aet(this, Path.Combine(AppConfig.Settings.sdu.snz, StringTable.nmb(-1733961100)), this.Name, true);
    ToolbarLocationCheck.Checked = (AppConfig.Settings.sdz.smw.snj);

    // Runs after the check box is loaded from settings, so the toolbar is placed according to the
    // stored choice.
    ToggleToolbarLocation(this, null);

    barButton95.Visibility = BarItemVisibility.Never;
    barButton96.Visibility = BarItemVisibility.Never;
    barButton97.Visibility = BarItemVisibility.Never;
    barButton102.Visibility = BarItemVisibility.Never;
    barButton103.Visibility = BarItemVisibility.Never;
    barButton104.Visibility = BarItemVisibility.Never;
    barButton105.Visibility = BarItemVisibility.Never;
    ribbonPage10.Visible = (false);
    barButton109.Visibility = BarItemVisibility.Never;
    ribbonPage9.Visible = (false);

    // The stored tabbed-mode value is overwritten with a fixed string on every load, and its
    // editor is hidden, so the user cannot change it here; OnFormClosing reads it back from
    // barEdit4.
    AppConfig.Settings.sdz.smw.snk = StringTable.nmb(-1733910366);
    barEdit4.Visibility = BarItemVisibility.Never;
    barEdit4.EditValue = AppConfig.Settings.sdz.smw.snk;
    SetTabbedModeVisibility(AppConfig.Settings.sdz.smw.snk);

    // InitializeCounter runs on a separate thread so the load handler does not wait for it.
    System.Threading.Thread counterThread = new System.Threading.Thread(InitializeCounter);
    counterThread.Start();

    // pollTimer has to exist before SchedulePollTimer or any of its aliases runs; its Tick goes to
    // OnRefreshTick.
    pollTimer = new Timer();
    pollTimer.Tick += this.OnRefreshTick;
    if (!AppConfig.Settings.sdx.srq) {
      SchedulePollTimer(); // se vuelve a comprobar pasado un rato
    }

    ChildWindowHook hook = new ChildWindowHook(this, this.Handle);
    // Applied to the hook's handle, not to the form's own handle.
    NativeWindowMethods.SetClassLong(hook.Handle, -10, 0u);
  }


  private void OnSecondTimerTick(object s, EventArgs e) {
    // Disabling first makes this a single tick rather than a repaint every ten seconds.
    secondTimer.Enabled = false;
    this.Refresh();
  }


  private void OnFormClosing(object s, FormClosingEventArgs e) {
    // Stopped first so that no refresh tick runs while settings are saved and files are removed.
    refreshTimer.Enabled = false;

    // Captured before the settings are written out, so the editor's current value is what gets
    // stored.
    AppConfig.Settings.sdz.smw.snk = barEdit4.EditValue.ToString();

    string tempFile = Path.Combine(AppConfig.Settings.sdu.snx, StringTable.nmb(-1733848018).ToLower());
    // File.Delete does not fail when the file is absent, so a missing temporary file is not an
    // error.
    File.Delete(tempFile);

    AppConfig.WriteRegistryEntry();
    AccountRepository.UpdateFlag(AppConfig.Settings.sds.sfk, AppConfig.Settings.sds.sfj);
    ButtonDialog.aet(this, Path.Combine(AppConfig.Settings.sdu.snz, StringTable.nmb(-1733961100)));
    FileSystemHelper.DeleteDirectory(AppConfig.Settings.sdu.sob, true);
  }

  private void OnFormMouseClick(object s, MouseEventArgs e) {
    // While an import or another step has disabled the ribbon, clicking the form shows a message.
    if (!mainRibbon.Enabled)
      Logger.tzj(LocalizedResources.LoadText002());
  }

  /// <summary>
  /// Runs the startup steps whose flags are set, in a fixed order; any step that returns false, and
  /// any exception, stops the sequence with false. ImportForm2.ShowAndRun's result is not checked.
  /// The ribbon is hidden here and this method never shows it again.
  /// </summary>
  public bool RunStartupTasks() {
    try {
      Text += StringTable.nmb(-1733961128) + LocalizedResources.GetText53() + StringTable.nmb(-1733961135);

      mainRibbon.Visible = (false);

      if ((AppConfig.Settings.sev.shh) && (!ImportForm.ImportSelection(this))) {
        return false;
      }

      if ((AppConfig.Settings.sev.shi) && (!ImportForm3.OpenInMdi(this))) {
        return false;
      }

      if (AppConfig.Settings.sev.shg) {
        ImportForm2.ShowAndRun(this);
      }

      if ((AppConfig.Settings.sev.shm) && (!SyncDialog.RunModal(this))) {
        return false;
      }


      // One report pass covers all three flags, so it runs once even if all three are set.
      if ((AppConfig.Settings.sev.shk) || (AppConfig.Settings.sev.shj) || (AppConfig.Settings.sev.shl)) {
        if (!ColumnFilterToolbar.RunAllReports(this)) {
          return false;
        }
      }

      return true;
    }
    catch {
      return false;
    }
  }



  protected override void WndProc(ref Message m) {
    // Returning nonzero lets the Windows session end; this message is not passed to the base
    // handler.
    if (m.Msg == WM_QUERYENDSESSION) {
      AppConfig.logger.Info(StringTable.nmb(-1733962327));
      m.Result = new IntPtr(1);
    }
    else if (m.Msg == WM_ENDSESSION) {
      AppConfig.logger.Info(StringTable.nmb(-1733962361));
      // Closing the form runs OnFormClosing, so settings are saved and files removed before the
      // session ends.
      this.Close();
      m.Result = new IntPtr(0);
    }
    else {
      base.WndProc(ref m);
    }
  }

  /// <summary>
  /// Only file-list drops show the copy cursor; anything else is refused, so OnDragDrop normally
  /// receives files.
  /// </summary>
  private void OnDragEnter(object s, DragEventArgs e) {
    if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
      e.Effect = DragDropEffects.Copy;
    }
    else {
      e.Effect = DragDropEffects.None;
    } 
  }

  private void OnDragDrop(object s, DragEventArgs e) {
    try {
      string[] dataFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
      if (dataFiles == null) {
        return;
      }

      StringCollection files = new StringCollection();
      foreach (string fileName in dataFiles) {
        // Only files with one of two extensions are kept; the string comparison is exact, so the
        // extension's case must match.
        if (Path.GetExtension(fileName) == StringTable.nmb(-1733884908) || Path.GetExtension(fileName) == StringTable.nmb(-1733884915)) {
          files.Add(fileName);
        }
      }

      // If nothing passes the filter, a message is shown and no import window opens.
      if (files.Count == 0) {
        Logger.nky(LocalizedResources.GetText52());
        return;
      }

      ImportForm importForm = new ImportForm();
      importForm.MdiParent = this;
      importForm.Show();
      
      // The form is shown before the files are handed over, so its window exists when the import
      // starts.
      importForm.ImportFiles(files);
    }
    catch (Exception) {
    }
  }

  private void OnFormResize(object s, EventArgs e) {
    // Stores the usable area under the ribbon and above the status bar, e.g. client height 800
    // with a 150 ribbon and a 25 status bar gives 625.
    AppConfig.Settings.sdq.ssn.snc.Width = this.ClientSize.Width;
    AppConfig.Settings.sdq.ssn.snc.Height = this.ClientSize.Height - mainRibbon.Height - ribbonStatusBar.Height;
  }


  private void RevealHiddenItem(object s, ItemClickEventArgs e) {
    byte[] keys = new Byte[256];
    KeyboardModifiers.GetKeyboardState(keys);
    // Entry 145 must equal exactly 1 while entries 17 and 16 must have their 128 bit set; a value
    // such as 129 at 145 fails the test.
    if ((keys[145] == 1) && ((keys[17] & 128) > 0) && ((keys[16] & 128) > 0)) {
      barStatic8.Caption = StringTable.nmb(-1733962245);
      barStatic8.Visibility = BarItemVisibility.Always;
    }
  }

  public void SchedulePollTimer() {
    // Random.Next(300000) gives a delay from 0 up to 299999 ms, under five minutes; pollTimer is
    // only restarted when this method is called again.
    pollTimer.Interval = new Random().Next(300 * 1000);
    pollTimer.Enabled = true;
  }


  private void UpdateTitle() {
    string nombreNegocio = AppConfig.Settings.sdy.sqt;
    // An empty business name is replaced by a fixed fallback before the title is built.
    if (nombreNegocio == string.Empty) {
      nombreNegocio = StringTable.nmb(-1733962251);
    }

    if (AppConfig.Settings.sdx.srr) {
      // When the flag is set, the format gets the name, a fixed string, a localized text and a
      // value from sdx; otherwise the title is just the name.
      this.Text = string.Format(StringTable.nmb(-1733962275), nombreNegocio, StringTable.nmb(-1733962438), LocalizedResources.LoadText005(), AppConfig.Settings.sdx.srs);
    }
    else {
      this.Text = nombreNegocio;
    }
  }


  public void SetRibbonEnabled(bool enabled) {
    this.mainRibbon.Enabled = enabled;
  }

  public void ApplyBackground(string imagePath) {
    // Empty or blank paths clear the image; if loading fails, the previous image stays.
    if (imagePath.Trim() == string.Empty) {
      this.BackgroundImage = null;
    }
    else {
      try {
        // Image.FromFile keeps the file open while the Image is in use.
        Image image = Image.FromFile(imagePath);
        this.BackgroundImage = image;
      }
      catch {
      }
    }
  }

  public void ApplyBackground(Color color) {
    this.BackColor = color;

    // Only the form's direct child controls are recoloured, not controls nested inside them.
    foreach (Control control in this.Controls) {
      control.BackColor = color;
      control.Update();
    }
  }

  private void PopulateSkinMenu() {
    // The menu is rebuilt from scratch each call; ChangeLanguage calls it again so captions follow
    // the new language.
    ProfileMenu.ItemLinks.Clear();

    foreach (string skinName in SkinSettings.PaletteSkinNames) {
      BarButtonItem item = new BarButtonItem();
      item.ButtonStyle = BarButtonStyle.Check;
      item.Name = StringTable.nmb(-1733962441) + skinName;
      item.Tag = skinName;
      item.Caption = SkinSettings.ResolveSkinDisplayName(skinName);
      item.ItemClick += this.SelectProfileItem;
      // The saved skin is pressed and its click handler runs at once, before the item is added to
      // the menu.
      if (skinName == AppConfig.Settings.sdz.smz) {
        item.Down = true;

        ItemClickEventArgs args = new ItemClickEventArgs(item, null);
        this.SelectProfileItem(this, args);
      }
      ProfileMenu.ItemLinks.Add(item);
    }
  }

  private bool CheckForUpdates() {
    // Re-entry guard: the DoEvents loop below keeps processing messages, so a timer tick can call
    // this method again while a check is running.
    if (isLoaded) {
      return false;
    }
    isLoaded = true;

    bool hasPermission = RecordRepository16.CanOpenMainForm() || RecordRepository16.CanEditSettings() || RecordRepository16.CanDeleteRecords();

    try {
      // Runs the full check when the counter is a multiple of 1800; it is reset to 1 and then
      // incremented to 2, so calls entering with 2 to 1799 skip it and the next check is 1799
      // calls later.
      if (tickCounter % 1800 == 0) {
        AppConfig.Settings.sdq.sso.std = LocalizedResources.GetString2052();

        barStatic1.Caption = LocalizedResources.GetString2052();
        barStatic1.Refresh();

        tickCounter = 1;

        System.Threading.Thread checkThread = new System.Threading.Thread(this.RunStartupCheck);
        checkThread.Start();

        // Waits for the check thread while Application.DoEvents keeps the window responsive; the
        // status message set above stays visible until then.
        while (checkThread.IsAlive) {
          Application.DoEvents();
        }

        AppConfig.Settings.sdq.sso.std = string.Empty;

        // checkPassed is read after the thread ends; a failed check shows the error glyph and
        // message and ends this tick.
        if (!checkPassed) {
          ImportButton.Glyph = LocalizedResources.BitmapResource031();
          ImportButton.Caption = LocalizedResources.GetString2072();
          ImportButton.Hint = LocalizedResources.GetString2092();
          Logger.nky(LocalizedResources.GetString2092());
          return false;
        }

      }

      tickCounter++;

      int count = -1;

      if (checkPassed) {
        StringCollection files = new StringCollection();
        ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
        // When crn succeeds and files is not empty, the button shows the count only for users with
        // one of the three rights; with zero files or no rights it falls back to the default
        // glyph.
        if (session.crn(StringTable.nmb(-1733884765), StringTable.nmb(-1733962472), false, files)) {
          count = files.Count;
          if (count > 0) {
            if (hasPermission) {
              ImportButton.Glyph = LocalizedResources.BitmapResource080();
              ImportButton.Caption = LocalizedResources.GetText57();
              // The placeholder in the localized text is replaced by the file count, e.g. 3 files
              // gives a hint with 3 in it.
              ImportButton.Hint = LocalizedResources.GetText55().Replace(StringTable.nmb(-1733912217), count.ToString()) + Environment.NewLine + LocalizedResources.GetText56();
              return true;
            }
          }

          ImportButton.Glyph = LocalizedResources.GetBitmap042();
          ImportButton.Caption = LocalizedResources.GetString2072();
          ImportButton.Hint = LocalizedResources.GetString2082();
        }
        else {
          // Clearing checkPassed skips the install query on later ticks until the periodic check
          // runs RunStartupCheck again.
          checkPassed = false;
          ImportButton.Glyph = LocalizedResources.BitmapResource031();
          ImportButton.Hint = LocalizedResources.GetString2092();
          return false;
        }
      }

      return false;
    }
    catch {
      return false;
    }
    finally {
      // Runs on every return path, including the early ones and errors, so the guard never stays
      // set.
      isLoaded = false;
    }
  }

  internal void UpdateSyncIndicator() {
    // Does nothing when called from a non-UI thread; the call is not marshalled, so the indicator
    // keeps its old look.
    if (!(this.InvokeRequired)) {
      if (AppConfig.Settings.sej.sgi) {
        barButton53.Glyph = LocalizedResources.LoadImage206();
        barButton53.Hint = LocalizedResources.GetText48();
      }
      else {
        barButton53.Glyph = LocalizedResources.LoadImage207();
        barButton53.Hint = LocalizedResources.GetText49();
      }
    }
  }



  /// <summary>
  /// Passes false, so the cached snapshot is shown again without querying the stores.
  /// </summary>
  internal void RefreshStatus() {
    RefreshStatus(false);
  }

  // Other forms reach the main window through AppConfig's session as sna.jvp(): without an
  // argument it is SchedulePollTimer (called under the same licence test as in OnFormLoad), with
  // one it is RefreshStatus.
  public void jvp() {
    SchedulePollTimer();
  }

  public void jvp(bool reload) {
    RefreshStatus(reload);
  }

  // The same two calls under the names the screens use for the main window (AppConfig's
  // session Guard, Monitor, Handler, MainWindow, Screens, Workspace, Progress, MainForm): the
  // ones made under a ValidationState test schedule the poll, the others refresh the status.
  public void Start() {
    SchedulePollTimer();
  }

  public void Verify() {
    SchedulePollTimer();
  }

  public void Run() {
    SchedulePollTimer();
  }

  public void EnableStatusProcessing() {
    SchedulePollTimer();
  }

  public void Reload(bool reload) {
    RefreshStatus(reload);
  }

  public void Update(bool reload) {
    RefreshStatus(reload);
  }

  public void SetActive(bool reload) {
    RefreshStatus(reload);
  }

  public void RefreshData() {
    RefreshStatus();
  }

  // ImportForm switches the ribbon off while it imports (tsi) and redraws the sync button (jvs).
  public void tsi(bool enabled) {
    SetRibbonEnabled(enabled);
  }

  public void jvs() {
    UpdateSyncIndicator();
  }



  internal void RefreshStatus(bool reload) {
    // Re-queries only when the caller asks for it and the sle setting is on; otherwise the last
    // snapshot is copied again unchanged.
    if ((reload) && (AppConfig.Settings.sea.smf.sle)) {
      AppConfig.Settings.sdq.ssm.sde = PageStore5.CountAll();
      AppConfig.Settings.sdq.ssm.sdf = PageStore5.CountRows();
      AppConfig.Settings.sdq.ssm.sdh = RecordRepository16.CountPending();
      AppConfig.Settings.sdq.ssm.sdi = RecordRepository16.CountActive();
      AppConfig.Settings.sdq.ssm.sdg = PageRepository.LowestId();
    }

    AppConfig.Settings.sdq.sso.stg = AppConfig.Settings.sdq.ssm.sde;
    AppConfig.Settings.sdq.sso.sth = AppConfig.Settings.sdq.ssm.sdf;
    AppConfig.Settings.sdq.sso.ste = AppConfig.Settings.sdq.ssm.sdh;
    AppConfig.Settings.sdq.sso.stf = AppConfig.Settings.sdq.ssm.sdi;

    AppConfig.Settings.sdq.sso.sti = AppConfig.Settings.sdq.ssm.sdg;
    // The same text is built for barStatic5 in UpdateStatusBar; here it is stored in the session's
    // display fields.
    AppConfig.Settings.sdq.sso.stl = TextFormatter.iga(AppConfig.Settings.sea.smf.skw, StringTable.nmb(-1733962476)) + StringTable.nmb(-1733927872) + TextFormatter.iga(AppConfig.Settings.sea.smf.skx, StringTable.nmb(-1733849778)) + StringTable.nmb(-1733927872) + AppConfig.Settings.sea.smf.sky;
    AppConfig.Settings.sdq.sso.stm = string.Format(StringTable.nmb(-1733962400), LocalizedResources.GetString0842(), AppConfig.Settings.sdx.srj, AppConfig.Settings.sdx.srl, LocalizedResources.GetString1892().ToLower(), ActivationValidator.GetFullVersionKey());
  }

  internal void UpdateStatusBar() {
    int poolCount = ConnectionPool.GetPoolCount();

    // The pool count is written straight to its caption and not kept in the settings.
    this.SetPoolText(poolCount.ToString());

    if (performanceCounter != null) {
      try {
        // The counter value is divided by 1048576 with integer division, e.g. 157286400 gives 150;
        // a failed read stores -1, and with no counter the last value is kept.
        AppConfig.Settings.sdq.sso.stj = Convert.ToInt64(performanceCounter.NextValue()) / 1048576;
      }
      catch {
        AppConfig.Settings.sdq.sso.stj = -1;
      }
    }


    // Every caption comes from the sso fields, so the bar only shows changes after RefreshStatus
    // or OnFormLoad has copied them in.
    barStatic1.Caption = AppConfig.Settings.sdq.sso.std;
    barStatic6.Caption = AppConfig.Settings.sdq.sso.stg.ToString();
    barStatic13.Caption = AppConfig.Settings.sdq.sso.sth.ToString();
    barStatic7.Caption = AppConfig.Settings.sdq.sso.ste.ToString();
    barStatic12.Caption = AppConfig.Settings.sdq.sso.stf.ToString();
    barStatic11.Caption = AppConfig.Settings.sdq.sso.sti.ToString();
    barStatic4.Caption = AppConfig.Settings.sdq.sso.stj + StringTable.nmb(-1733962429);

    barStatic5.Caption = TextFormatter.iga(AppConfig.Settings.sea.smf.skw, StringTable.nmb(-1733962476)) + StringTable.nmb(-1733927872) + TextFormatter.iga(AppConfig.Settings.sea.smf.skx, StringTable.nmb(-1733849778)) + StringTable.nmb(-1733927872) + AppConfig.Settings.sea.smf.sky;
    barStatic3.Caption = string.Format(StringTable.nmb(-1733962408), AppConfig.Settings.sdx.srj, AppConfig.Settings.sdx.srl, AppConfig.Settings.sdx.srm, AppConfig.Settings.sdx.srn, LocalizedResources.GetString1892().ToLower(), ActivationValidator.GetFullVersionKey());
  }


  private void OnStatusTimerTick(object s, EventArgs e) {
    UpdateStatusBar();

    // The status bar is updated first, because the update check can take a while when its periodic
    // thread runs.
    CheckForUpdates();
  }

  private void SetStatusText(string text) {
    barStatic1.Caption = text;
  }

  private void SetPoolText(string text) {
    barStatic2.Caption = text;
  }

  private void SetMemoryText(long bytes) {
    // Converts to decimal and rounds to whole megabytes; Math.Round rounds halves to even, so
    // 2621440 bytes (2.5) gives 2 and 3670016 bytes (3.5) gives 4.
    barStatic4.Caption = System.Math.Round((decimal)bytes/1048576) + StringTable.nmb(-1733962429);
  }


  private bool ChangeLanguage(string cultureName) {
    // With child windows open the user must confirm; answering No returns false with the language
    // unchanged.
    if (this.MdiChildren.Length > 0) {
      if (Logger.AskYesNo(LocalizedResources.GetText50()) == DialogResult.No) {
        return false;
      }
      CloseAllChildren(this, null);
    }

    this.Cursor = Cursors.WaitCursor;

    // The new culture is saved before it is applied, and only the current thread's UI culture is
    // changed.
    AppConfig.Settings.sdt.slv = cultureName;
    AppConfig.vah().Save();

    LanguageInfo.ApplyCulture(AppConfig.Settings.sdt.slv);

    System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(cultureName);
    System.Threading.Thread.CurrentThread.CurrentUICulture = culture;

    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(this.GetType());

    // Only the form's own private instance fields are visited; IsSubclassOf checks each field's
    // declared type and is false for Control itself.
    System.Reflection.FieldInfo[] fields = this.GetType().GetFields(System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
    int i = 0;

    this.SuspendLayout();
    for (i = 0; i < fields.Length; i++) {
      if (fields[i].FieldType.IsSubclassOf(typeof(System.Windows.Forms.Control))) {
        fields[i].FieldType.InvokeMember(StringTable.nmb(-1733962562), System.Reflection.BindingFlags.InvokeMethod, null, fields[i].GetValue(this), null);
      }
    }

    string resource = string.Empty;

    for (int j = 0; j < fields.Length; j++) {
      foreach (string propertyName in new string[] { StringTable.nmb(-1733962622), StringTable.nmb(-1733962599), StringTable.nmb(-1733925895) }) {
        if (fields[j].FieldType.GetProperty(propertyName, typeof(string)) != null) {
          // The resource key is the field name, a separator and the property name; a missing entry
          // leaves the property as it was.
          resource = resources.GetString(fields[j].Name + StringTable.nmb(-1733904540) + propertyName);
          if (resource != null) {
            fields[j].FieldType.InvokeMember(propertyName, System.Reflection.BindingFlags.SetProperty, null, fields[j].GetValue(this), new object[] { resource });
          }
        }
        if (fields[j].FieldType.GetProperty(propertyName, typeof(string)) != null) {
          resource = resources.GetString(fields[j].Name + StringTable.nmb(-1733904540) + propertyName);
          if (resource != null) {
            fields[j].FieldType.InvokeMember(propertyName, System.Reflection.BindingFlags.SetProperty, null, fields[j].GetValue(this), new object[] { resource });
          }
        }
      }
    }


    for (i = 0; i < fields.Length; i++) {
      if (fields[i].FieldType.IsSubclassOf(typeof(System.Windows.Forms.Control))) {
        // The second call on each control gets false; layout is resumed for the form afterwards by
        // ResumeLayout and PerformLayout.
        fields[i].FieldType.InvokeMember(StringTable.nmb(-1733962517), System.Reflection.BindingFlags.InvokeMethod, null, fields[i].GetValue(this), new object[] { false });
      }
    }

    this.ResumeLayout(false);
    this.PerformLayout();

    // The title, ribbon groups, skin menu and status bar are rebuilt so their text comes from the
    // new culture.
    this.UpdateTitle();

    this.RefreshRibbonGroups(this, null);

    this.PopulateSkinMenu();
    this.UpdateStatusBar();
    SetSessionActive(true);

    this.Cursor = Cursors.Default;

    // The main form closes itself after the switch, which runs OnFormClosing and its cleanup.
    this.Close();
    return true;
  }

  private void ResetModeButtons() {
    ModeButtonOne.Down = false;
    ModeButtonTwo.Down = false;
    ModeButtonThree.Down = false;
  }

  private void OpenSelectedNode(object s, ItemClickEventArgs e) {
    // With no pages counted in the snapshot a message is shown and the picker is not opened.
    if (AppConfig.Settings.sdq.sso.stg <= 0) {
      Logger.nky(LocalizedResources.GetString1022());
      return;
    }

    NodePickerForm picker = new NodePickerForm();
    if (picker.ShowDialog() == DialogResult.OK) {
      // The id is read only after OK; cancelling opens nothing.
      int selectedId = picker.GetSelectedId();

      DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Default, selectedId);
    }
  }

  private void OpenColumnFilterToolbar(object s, ItemClickEventArgs e) {
    ColumnFilterToolbar form = new ColumnFilterToolbar();
    form.MdiParent = this;
    form.Show();
  }

  private void OpenReportTabs(object s, ItemClickEventArgs e) {
    ReportTabsForm form = new ReportTabsForm();
    form.MdiParent = this;
    form.Show();
  }

  private void OpenMatchReview(object s, ItemClickEventArgs e) {
    MatchReviewForm form = new MatchReviewForm(-1);
    form.MdiParent = this;
    form.Show();
  }


  private void OpenSettingsTree(object s, ItemClickEventArgs e) {
    SettingsTreeForm form = new SettingsTreeForm();
    form.MdiParent = this;
    form.Show();
  }
  private void OpenReports(object s, ItemClickEventArgs e) {
    ReportsForm form = new ReportsForm();
    form.MdiParent = this;
    form.Show();
  }

  private void OpenImport(object s, ItemClickEventArgs e) {
    // The ribbon stays disabled until it is enabled again through SetRibbonEnabled or tsi.
    this.SetRibbonEnabled(false);
    ImportForm form = new ImportForm();
    form.MdiParent = this;
    form.Show();
  }

  private void OnInstallClick(object s, ItemClickEventArgs e) {
    string message = string.Empty;
    // On failure the out message is placed into the localized error text.
    if (ModuleInstaller.InstallToEnvironmentDirectory(out message)) {
      Logger.tzj(LocalizedResources.GetString2012());
    }
    else {
      Logger.nkz(string.Format(LocalizedResources.GetString2002(), message));
    }
  }

  private void OnBarButton56Click(object s, ItemClickEventArgs e) {
    SettingsForm form = new SettingsForm();
    form.MdiParent = this;
    form.Show();
  }
  private void OpenCustomers(object s, ItemClickEventArgs e) {
    ImportForm2 form = new ImportForm2(ImportForm2.LoadMode.Customers, false);
    form.MdiParent = this;
    form.Show();
  }

  private void OpenSuppliers(object s, ItemClickEventArgs e) {
    ImportForm2 form = new ImportForm2(ImportForm2.LoadMode.Suppliers, false);
    form.MdiParent = this;
    form.Show();
  }

  private void OpenEmployees(object s, ItemClickEventArgs e) {
    ImportForm2 form = new ImportForm2(ImportForm2.LoadMode.Employees, false);
    form.MdiParent = this;
    form.Show();
  }

  private void OpenCatalog(object s, ItemClickEventArgs e) {
    CatalogForm form = new CatalogForm(CatalogForm.ViewMode.Projects, -1);
    form.MdiParent = this;
    form.Show();
  }

  private void OpenSync(object s, ItemClickEventArgs e) {
    SyncDialog form = new SyncDialog();
    form.MdiParent = this;
    form.Show();
    // RunSync is called after Show so the dialog is on screen while it runs.
    form.RunSync();
  }

  private void OpenSalesDocuments(object s, ItemClickEventArgs e) {
    // Sales and purchase lists are opened with the same pair of string arguments; only the view
    // mode differs.
    RecordListForm form = new RecordListForm(RecordListForm.ViewMode.Sales, StringTable.nmb(-1733908007));
    form.MdiParent = this;
    form.Show();
  }
  private void OpenSalesMovements(object s, ItemClickEventArgs e) {
    RecordListForm form = new RecordListForm(RecordListForm.ViewMode.Sales, StringTable.nmb(-1733909036));
    form.MdiParent = this;
    form.Show();
  }

  private void OpenPurchaseDocuments(object s, ItemClickEventArgs e) {
    RecordListForm form = new RecordListForm(RecordListForm.ViewMode.Purchases, StringTable.nmb(-1733908007));
    form.MdiParent = this;
    form.Show();
  }
  private void OpenPurchaseMovements(object s, ItemClickEventArgs e) {
    RecordListForm form = new RecordListForm(RecordListForm.ViewMode.Purchases, StringTable.nmb(-1733909036));
    form.MdiParent = this;
    form.Show();
  }

  private void OpenPageSettings(object s, ItemClickEventArgs e) {
    SettingsForm2 form = new SettingsForm2(SettingsForm2.DialogMode.Default);
    // Shown modally and disposed afterwards, because a form closed after ShowDialog is not
    // disposed automatically.
    form.ShowDialog();
    form.Dispose();
  }

  private void OpenNewRecord(object s, ItemClickEventArgs e) {
    // Passing -1 with EditMode.New opens an editor that is not tied to an existing record id.
    RecordEditorForm form = new RecordEditorForm(DataAccess.EditMode.New, -1);
    form.MdiParent = this;
    form.Show();
  }

  private void OpenNewMovement(object s, ItemClickEventArgs e) {
    RecordEditForm4 form = new RecordEditForm4(DataAccess.EditMode.New, StringTable.nmb(-1733908007), -1);
    form.MdiParent = this;
    form.Show();
  }
}
