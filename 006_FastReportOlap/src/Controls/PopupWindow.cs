using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using FastReport.Olap.Styling;

namespace FastReport.Olap.Controls
{
  /// <summary>
  /// Popup based window
  /// </summary>
  public class PopupWindow : Form
  {
    /// <summary>
    /// Layout is suspended around InitializeComponent so docking the footer and applying style and
    /// options cause one layout pass.
    /// </summary>
    public PopupWindow(Form ownerForm)
    {
      owner = ownerForm;
      SuspendLayout();
      InitializeComponent();
      ResumeLayout(false);
    }

    private Form owner;
    private bool popupShowing;
    private PopupOptions options;
    private bool hadCloseUp;
    private EventHandler popClosedHandler;
    private Drawer drawer = UIStyleUtils.NewDrawer();

    /// <summary>Provides the container for the control's footer</summary>
    protected Control statusBar = UIStyleUtils.NewStatusBar();

    protected override Size DefaultSize {
      get { return new Size(180, 180); }
    }

    #region Popup Management

    /// <summary>Defines behaviors for the control</summary>
    public PopupOptions Options {
      get { return options; }
      set
      {
        if (options != value)
        {
          options = value;
          UpdateOptions();
        }
      }
    }

    /// <summary>
    /// Closes the popup and returns focus to the owner.
    /// </summary>
    private void ClosePopup()
    {
      // Close, Escape and losing focus all lead here; the flag makes later calls do nothing, so
      // the owner is detached and activated only once per showing.
      if (popupShowing)
      {
        owner.RemoveOwnedForm(this);
        popupShowing = false;
        popClosedHandler = null;
        // Close raises Closed and FormClosed again; popupShowing is already false, so the nested
        // ClosePopup returns at once.
        Close();
        // reposition the focus on the owning window
        owner.Activate();
      }
    }

    private void popup_Closed(object sender, EventArgs e)
    {
      ClosePopup();
    }

    /// <summary>
    /// Finishes setting up the popup, then shows it.
    /// </summary>
    private void ShowPopup(Point location)
    {
      this.StartPosition = FormStartPosition.Manual;
      this.Location = location;

      // Registering as an owned form keeps the popup above the owner and hides it with the owner.
      owner.AddOwnedForm(this);

      // The handler is kept in a field and cleared on close, so a later ShowPopup attaches a fresh
      // subscription.
      popClosedHandler = popup_Closed;
      this.Closed += popClosedHandler;
      popupShowing = true;
      Show();
      Activate();
    }

    /// <summary>
    /// Displays the popup window according to the information given.
    /// If the contents of the popup don't fit, their location is adjusted.
    /// </summary>
    /// <param name="pt">in SCREEN coordinates</param>
    public void Show(Point pt)
    {
      // Clamping uses the working area of the screen that contains pt, so a popup near the right
      // or bottom edge is shifted left or up to stay fully visible. Example: working area right
      // 1920, Width 180, pt.X 1850 becomes 1740.
      Rectangle WorkingArea = Screen.GetWorkingArea(pt);
      if (pt.X + Width > WorkingArea.Right)
        pt.X = WorkingArea.Right - Width;
      if (pt.Y + Height > WorkingArea.Bottom)
        pt.Y = WorkingArea.Bottom - Height;
      ShowPopup(pt);
    }

    /// <param name="pt">in client coordinates</param>
    public void Show(Control ctl, Point pt)
    {
      Show(ctl.PointToScreen(pt));
    }

    /// <param name="x">in client coordinates</param>
    public void Show(Control ctl, int x, int y)
    {
      Show(ctl, new Point(x, y));
    }

    public virtual void PopupAt(Point pt)
    {
      Show(pt);
    }

    public virtual void PopupAt(Control ctl, Point pt)
    {
      Show(ctl, pt);
    }

    /// <summary>
    /// hadCloseUp is never reset, so only the first CloseUp on this instance closes the popup.
    /// Cancel is not used by this implementation.
    /// </summary>
    public virtual void CloseUp(bool Cancel)
    {
      if (!hadCloseUp)
      {
        hadCloseUp = true;
        ClosePopup();
      }
    }

    #endregion //Popup Management

    #region Footer Management

    /// <summary>
    /// Removes the footer contents and make it invisible
    /// </summary>
    public void ClearFooter()
    {
      UIStyleUtils.StatusClear(statusBar);
    }
    /// <summary>
    /// Adds a footer button
    /// </summary>
    /// <param name="img">The image of the button</param>
    /// <param name="isRight">True: location to right. False: location to left</param>
    /// <param name="toolTip">The tooltip for the button</param>
    /// <param name="handler">The assigned click handler</param>
    /// <returns>The created button reference</returns>
    public Component AddFooterButton(Image img, bool isRight, string toolTip, EventHandler handler)
    {
      Component btn = UIStyleUtils.AddStatusButton(statusBar, handler, null, img, toolTip);

      if (isRight)
      {
        UIStyleUtils.SetStatusAlignment(btn, ToolStripItemAlignment.Right);
      }
      return btn;
    }

    #endregion //Footer Management

    #region ContextMenu support

    /// <summary>
    /// Creates the appropriate context menu strip (right click)
    /// depending on the information given.
    /// </summary>
    /// <returns></returns>
    protected virtual ContextMenuStrip CreateContextMenu()
    {
      return new ContextMenuStrip();
    }

    protected virtual void PrepareContextMenuFor(ContextMenuStrip menu, object Node)
    {
    }

    #endregion //ContextMenu Support

    /// <summary>
    /// Configures the form
    /// </summary>
    protected virtual void InitializeComponent()
    {
      FormBorderStyle = FormBorderStyle.FixedToolWindow;
      ControlBox = false;
      StartPosition = FormStartPosition.Manual;
      ShowInTaskbar = false;
      FormClosed += new FormClosedEventHandler(DoFormClosed);
      statusBar.Dock = DockStyle.Bottom;
      statusBar.Height = 29;
      statusBar.MinimumSize = new Size(0, 22);
      statusBar.Parent = this;
      UpdateUIStyle();
      UpdateOptions();
    }

    #region Component redefinitions

    [DefaultValue(UIStyle.Office2007Blue)]
    public UIStyle UIStyle
    {
      get { return drawer.UIStyle; }
      set
      {
        drawer.UIStyle = value;
        UpdateUIStyle();
      }
    }
    /// <summary>Applies the drawing object changes (after changing the UIStyle)</summary>
    protected virtual void UpdateUIStyle()
    {
      drawer.SetControlStyle(statusBar);
      Color clr = drawer.GetControlColor();
      BackColor = clr;
      Invalidate();
    }

    /// <summary>Applies the footer visibility and size grip from the options</summary>
    protected void UpdateOptions()
    {
      // Options is a flag set; AllowResize controls the size grip and ShowFooter the footer, each
      // tested independently.
      UIStyleUtils.SetStatusGrip(statusBar, ((Options & PopupOptions.AllowResize) != 0));
      statusBar.Visible = ((Options & PopupOptions.ShowFooter) != 0);
      UpdateConstraints();
    }

    /// <summary>
    /// Applies the MinimumSize properties to be able to make an optimized footer view
    /// </summary>
    protected virtual void UpdateConstraints()
    {
      // Only the width is fixed at 180, matching DefaultSize; the current minimum height is kept.
      MinimumSize = new Size(180, MinimumSize.Height);
    }

    #endregion //Component redefinitions

    /// <summary>
    /// Closing the form by any route still counts as a close-up, unless CloseUp already ran.
    /// </summary>
    private void DoFormClosed(object sender, FormClosedEventArgs e)
    {
      if (!hadCloseUp)
        CloseUp(false);
    }

    #region Key Handling
    /// <summary>
    /// Handles KeyDown.
    /// Escape cancels out, other keys are passed on.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      // KeyData includes modifiers, so only a plain Escape with no Shift, Ctrl or Alt closes the
      // popup.
      if (e.KeyData == Keys.Escape)
      {
        CloseUp(true);
        // Suppressing the key press stops a KeyPress for Escape reaching the owner after the popup
        // is gone.
        e.SuppressKeyPress = true;
        return;
      }
      base.OnKeyDown(e);
    }
    #endregion //Key Handling

    #region Events

    /// <summary>
    /// Any loss of activation closes the popup; base.OnDeactivate is not called, so Deactivate
    /// subscribers are not raised.
    /// </summary>
    protected override void OnDeactivate(EventArgs e)
    {
      ClosePopup();
    }

    #endregion //Events

  }
}
