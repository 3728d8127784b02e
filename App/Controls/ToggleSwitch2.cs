namespace App.Controls {

  using Point = System.Drawing.Point;
  using Size = System.Drawing.Size;
  using AnchorStyles = System.Windows.Forms.AnchorStyles;
  using AutoScaleMode = System.Windows.Forms.AutoScaleMode;
  using ImageLayout = System.Windows.Forms.ImageLayout;

  /// <summary>Toggle between multi-line and single-line clipboard paste</summary>
  public sealed class ToggleSwitch2: System.Windows.Forms.UserControl {

    /// <summary>Delegate for StateChanged event</summary>
    public delegate void ToggleChangedHandler(object sender, System.EventArgs e);

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.PictureBox multiPastePictureBox;
    private System.Windows.Forms.PictureBox singlePastePictureBox;
    private bool multiLine;
    private bool lastMultiLine;
    private ToggleChangedHandler stateChanged;

    /// <summary>Creates the control and shows the current paste mode</summary>
    public ToggleSwitch2() {
      InitializeComponent();
      // Replaces the images set in InitializeComponent with the ones for the current mode, which
      // starts as single-line.
      UpdateImages();
    } //ToggleSwitch2

    /// <summary>Releases the control's components</summary>
    protected override void Dispose(bool disposing) {
      if(disposing) {
        if(components!=null) components.Dispose();
      }
      base.Dispose(disposing);
    } //Dispose

    /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
    private void InitializeComponent() {
      this.multiPastePictureBox=new System.Windows.Forms.PictureBox();
      this.singlePastePictureBox=new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.multiPastePictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.singlePastePictureBox)).BeginInit();
      this.SuspendLayout();
      //
      // multiPastePictureBox
      //
      this.multiPastePictureBox.Anchor=AnchorStyles.Top|AnchorStyles.Right;
      this.multiPastePictureBox.BackColor=System.Drawing.Color.Transparent;
      this.multiPastePictureBox.BackgroundImage=Icons.Resize30;
      this.multiPastePictureBox.BackgroundImageLayout=ImageLayout.Center;
      this.multiPastePictureBox.Location=new Point(0,0);
      this.multiPastePictureBox.Margin=new System.Windows.Forms.Padding(0);
      this.multiPastePictureBox.Name="multiPasteClipboardPictureBox";
      this.multiPastePictureBox.Size=new Size(30,30);
      this.multiPastePictureBox.TabIndex=0;
      this.multiPastePictureBox.TabStop=false;
      this.multiPastePictureBox.Click+=this.multiPastePictureBox_Click;
      //
      // singlePastePictureBox
      //
      this.singlePastePictureBox.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
      this.singlePastePictureBox.BackColor=System.Drawing.Color.Transparent;
      this.singlePastePictureBox.BackgroundImage=Icons.Resize30;
      this.singlePastePictureBox.BackgroundImageLayout=ImageLayout.Center;
      this.singlePastePictureBox.Location=new Point(0,30);
      this.singlePastePictureBox.Margin=new System.Windows.Forms.Padding(0);
      this.singlePastePictureBox.Name="singlePasteClipboardPictureBox";
      this.singlePastePictureBox.Size=new Size(30,18);
      this.singlePastePictureBox.TabIndex=1;
      this.singlePastePictureBox.TabStop=false;
      this.singlePastePictureBox.Click+=this.singlePastePictureBox_Click;
      //
      // ToggleSwitch2
      //
      this.AutoScaleMode=AutoScaleMode.Font;
      this.BackColor=System.Drawing.SystemColors.Window;
      this.Controls.Add(this.multiPastePictureBox);
      this.Controls.Add(this.singlePastePictureBox);
      this.Name="pasteClipboardControl";
      this.Size=new Size(30,48);
      ((System.ComponentModel.ISupportInitialize)(this.multiPastePictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.singlePastePictureBox)).EndInit();
      this.ResumeLayout(false);
    } //InitializeComponent

    /// <summary>Gets or sets whether the user can paste multiline clipboard text</summary>
    public bool MultiLinePaste {
      get { return multiLine; }
      set {
        multiLine=value;
        NotifyStateChanged();
      } //set
    } //MultiLinePaste

    /// <summary>Gets or sets the switch state</summary>
    public bool Checked {
      // Same field as MultiLinePaste, so both properties always agree and share one change check.
      get { return multiLine?true:false; }
      set {
        multiLine=value?true:false;
        NotifyStateChanged();
      } //set
    } //Checked

    /// <summary>Occurs when user has selected multi or single line paste</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    [System.ComponentModel.Browsable(true)]
    public event ToggleChangedHandler StateChanged {
      // Synchronized locks on the control instance, so adding and removing handlers from different
      // threads cannot lose a handler.
      [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add {
        stateChanged=(ToggleChangedHandler)System.Delegate.Combine(stateChanged,value);
      }
      [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove {
        stateChanged=(ToggleChangedHandler)System.Delegate.Remove(stateChanged,value);
      }
    } //StateChanged

    /// <summary>Occurs when user has selected multi-line paste</summary>
    /// <param name="sender">Unused</param>
    /// <param name="e">Unused</param>
    private void multiPastePictureBox_Click(object sender, System.EventArgs e) {
      // paste from clipboard is multi-line mode
      multiLine=true;
      NotifyStateChanged();
    } //multiPastePictureBox_Click

    /// <summary>Occurs when user has selected single line paste</summary>
    /// <param name="sender">Unused</param>
    /// <param name="e">Unused</param>
    private void singlePastePictureBox_Click(object sender, System.EventArgs e) {
      // paste from clipboard is single line mode
      multiLine=false;
      NotifyStateChanged();
    } //singlePastePictureBox_Click

    /// <summary>Raises StateChanged (informs of multi-line paste mode), if control is enabled and the mode changed</summary>
    private void NotifyStateChanged() {
      // While the control is disabled, mode changes are stored but not reported, and lastMultiLine
      // keeps the last reported value, so enabling alone raises no event.
      if(this.Enabled) {
        // Both fields start false, so setting false before any change raises nothing; only a real
        // change from the last reported mode is announced.
        if(multiLine!=lastMultiLine) {
          // Handlers run after lastMultiLine is updated and before the images are, so during a
          // handler MultiLinePaste already holds the new mode while the old images are still shown.
          lastMultiLine=multiLine;
          if(stateChanged!=null) stateChanged(this,System.EventArgs.Empty);
        }
        UpdateImages();
      }
    } //NotifyStateChanged

    /// <summary>Occurs when user enables or disables the control</summary>
    protected override void OnEnabledChanged(System.EventArgs e) {
      base.OnEnabledChanged(e);
      // Redraws from the stored mode, so a change made while disabled appears once the control is
      // enabled, even though no event was raised for it.
      UpdateImages();
    } //OnEnabledChanged

    /// <summary>Updates single/multi-line paste display, dimmed if control is disabled</summary>
    private void UpdateImages() {
      // Exactly one picture shows its On image: multi-line lights the top box, single-line the
      // bottom one.
      if(this.Enabled) {
        this.singlePastePictureBox.BackgroundImage=(
          this.MultiLinePaste?
          Icons.SinglePasteOff:
          Icons.SinglePasteOn
        );
        this.multiPastePictureBox.BackgroundImage=(
          !this.MultiLinePaste?
          Icons.MultiPasteOff:
          Icons.MultiPasteOn
        );
      } else {
        this.singlePastePictureBox.BackgroundImage=(
          this.MultiLinePaste?
          Icons.SinglePasteOffDisabled:
          Icons.SinglePasteOnDisabled
        );
        this.multiPastePictureBox.BackgroundImage=(
          !this.MultiLinePaste?
          Icons.MultiPasteOffDisabled:
          Icons.MultiPasteOnDisabled
        );
      }
    } //UpdateImages

  } //ToggleSwitch2

} //App.Controls
