/*
 * Builds a DotNetBar toolbar for a slice grid out of MetaItem descriptions. Each SliceGridMetaItem
 * subclass supplies an image index, a tooltip, options and a click action against the grid's
 * Slice, and SliceGridToolbar lists them in button order. Toolbar turns that list into ToolbarItem
 * buttons, either in EndInit or, if it is still empty, when the control's handle is created. A
 * click goes through Toolbar.DoButtonClick, which lets OnMetaClick handlers take over before the
 * item's DoClick runs and the button is refreshed. The Grid setter subscribes to the grid's Change
 * event, so the visible, enabled and checked state of every top-level button is recomputed
 * whenever the grid changes.
 */
using FastReport.DevComponents.DotNetBar;
using FastReport.Olap.Cloud.StorageClient.Dropbox;
using FastReport.Olap.Cloud.StorageClient.FTP;
using FastReport.Olap.Cloud.StorageClient.GoogleDrive;
using FastReport.Olap.Export;
using FastReport.Olap.Forms;
using FastReport.Olap.Styling;
using FastReport.Olap.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;


namespace FastReport.Olap.Controls
{
  #region SliceGridToolbarItem

  #region SliceGridMetaItem

  /// <summary>
  /// Save drop-down with two fixed entries for saving the cube and the slice, followed by the
  /// registered export formats and a cloud sub-menu, all dispatched through DoChildClick.
  /// </summary>
  public class SaveSliceToolbarItems : SliceGridMetaItem
  {
    public SaveSliceToolbarItems()
    {
      Options = ItemOption.HasDropDown;
      Text = Res.Get("Strings,sSave");

      // These two entries are built without a data object, so DoChildClick sends them to DoSave
      // with the child's Index, which DoSave reads as 0 for the cube and 1 for the slice.
      AddSubItem(new MetaItem(Res.Get("Strings,sCubeSave"), this));
      AddSubItem(new MetaItem(Res.Get("Strings,sSchemaSave"), this));

      // Export formats are attached directly under Save, while the cloud group below gets its own
      // drop-down node that AddObjectInfo then fills.
      AddObjectInfo(this, RegisteredObjects.Objects.FindOrCreate("ExportGroups"));

      ObjectInfo cloud = RegisteredObjects.Objects.FindOrCreate("CloudGroup");
      MetaItem exportCloud = new MetaItem(Res.Get(cloud.Text), ItemOption.HasDropDown, null, cloud.ImageIndex);
      AddSubItem(exportCloud);
      AddObjectInfo(exportCloud, cloud);
    }

    /// <summary>
    /// Walks an ObjectInfo tree recursively. An entry with children becomes a drop-down node and is
    /// filled by the same method. A leaf becomes an item owned by this Save item, carrying
    /// obj.Object as its data, which DoChildClick later tests as an export or cloud-client Type.
    /// For example, a group holding three formats yields one drop-down with three leaves.
    /// </summary>
    protected void AddObjectInfo(MetaItem parent, ObjectInfo info)
    {
      foreach (ObjectInfo obj in info.Items)
      {
        MetaItem item;
        if (obj.Items.Count > 0)
        {
          item = new MetaItem(Res.Get(obj.Text), obj.Items.Count > 0 ? ItemOption.HasDropDown : ItemOption.None, null, obj.ImageIndex);
          AddObjectInfo(item, obj);
        }
        else
          item = new MetaItem(Res.Get(obj.Text), this, obj.Object);
        parent.AddSubItem(item);
      }
    }

    /// <summary>
    /// Passes the exporter instance created in DoChildClick to the grid's Export method.
    /// </summary>
    protected void DoExport(Toolbar toolbar, ExportBase export)
    {
      (toolbar as SliceGridToolbar).Grid.Export(export);
    }

    /// <summary>
    /// The client object is used only to pick a branch by its runtime type; it is not passed on.
    /// Each branch reads its settings from the config tree and opens the matching upload form with
    /// the grid's cube and slice. A client of any other type leads to no dialog at all.
    /// </summary>
    protected void DoCloud(Toolbar toolbar, Cloud.StorageClient.CloudStorageClient client)
    {
      SliceGridToolbar sliceToolbar= toolbar as SliceGridToolbar;
      if (client is FtpStorageClient)
      {
        // Server and user name come from the FtpServer config section; the password argument is
        // passed as an empty string.
        var xml = Config.Root.FindItem("FtpServer").FindItem("StorageSettings");
        string ftpServer = xml.GetProp("FtpServer");
        string ftpUsername = xml.GetProp("FtpUsername");
        using (FtpStorageClientForm ftpForm = new FtpStorageClientForm(ftpServer, ftpUsername, "", sliceToolbar.Grid.Slice.Cube, sliceToolbar.Grid.Slice))
          ftpForm.ShowDialog();
      }
      else if (client is DropboxStorageClient)
      {
        string accessToken = Config.Root.FindItem("DropboxCloud").FindItem("StorageSettings").GetProp("AccessToken");
        // When no Dropbox token is stored, ApplicationInfoForm is shown and its AccessToken
        // replaces the empty value before the Dropbox form opens.
        if (string.IsNullOrEmpty(accessToken))
        {
          using (ApplicationInfoForm form = new ApplicationInfoForm())
          {
            form.ShowDialog();
            accessToken = form.AccessToken;
          }
        }
        using (var DropboxStorageClientForm = new DropboxStorageClientForm(accessToken, sliceToolbar.Grid.Slice.Cube, sliceToolbar.Grid.Slice))
          DropboxStorageClientForm.ShowDialog();
      }
      else if (client is GoogleDriveStorageClient)
      {
        var xml = Config.Root.FindItem("GoogleDriveCloud").FindItem("StorageSettings");

        string clientId = xml.GetProp("ClientId");
        string clientSecret = xml.GetProp("ClientSecret");
        // Both the client id and the secret are required. If either is missing, ClientInfoForm is
        // shown and both values are taken from it, replacing any stored one.
        if (string.IsNullOrEmpty(clientId) || string.IsNullOrEmpty(clientSecret))
        {
          using (ClientInfoForm form = new ClientInfoForm())
          {
            form.ShowDialog();
            clientId = form.Id;
            clientSecret = form.Secret;
          }
        }
        using (GoogleDriveStorageClientForm GDClientForm = new GoogleDriveStorageClientForm(new Cloud.ClientInfo("",clientId, clientSecret), sliceToolbar.Grid.Slice.Cube, sliceToolbar.Grid.Slice))
          GDClientForm.ShowDialog();
      }
    }

    /// <summary>
    /// actionType 0 sets up the dialog for a cube file (.mdc with the cube filter), and any other
    /// value sets it up for a schema file (.mds). After OK, the switch saves the cube for 0, or the
    /// slice with its groups, filters and charts for 1. Other values save nothing but still
    /// remember the folder.
    /// </summary>
    protected void DoSave(Toolbar toolbar, int actionType)
    {
      SliceGridToolbar sliceToolbar = toolbar as SliceGridToolbar;

      SaveFileDialog saveFileDialog = new SaveFileDialog();
      if (actionType == 0)
      {
        saveFileDialog.DefaultExt = "mdc";
        saveFileDialog.Filter = Res.Get("Strings,sCubeFilter");
      }
      else
      {
        saveFileDialog.DefaultExt = "mds";
        saveFileDialog.Filter = Res.Get("Strings,sSchemaFilter");
      }
      // An empty DialogsDefaultPath falls back to the application folder; otherwise the folder of
      // the last successful save or load is reused.
      saveFileDialog.InitialDirectory = sliceToolbar.DialogsDefaultPath == "" ? Config.ApplicationFolder : sliceToolbar.DialogsDefaultPath;
      if (saveFileDialog.ShowDialog() == DialogResult.OK)
      {
        switch (actionType)
        {
          case 0:
            sliceToolbar.Grid.Slice.Cube.Save(saveFileDialog.FileName);
            break;
          case 1:
            sliceToolbar.Grid.Slice.Save(saveFileDialog.FileName, Types.SliceSaveExtras.Groups | Types.SliceSaveExtras.Filters | Types.SliceSaveExtras.Charts);
            break;
        }
        // Remembers the chosen folder for the next dialog, e.g. saving to C:\Data\sales.mdc stores
        // C:\Data. The Load item shares this value through the same toolbar property.
        sliceToolbar.DialogsDefaultPath = Path.GetDirectoryName(saveFileDialog.FileName);
      }
    }

    public override int ImageIndex
    {
      // Index into the image list from SliceGridToolbar.GetImageList; ToolbarItem skips setting an
      // image only for -1.
      get { return 0; }
    }

    public override string Tooltip
    {
      get { return Res.Get("Strings,sSave"); }
    }

    /// <summary>
    /// Entries whose data is a Type are instantiated through Activator.CreateInstance, which needs
    /// a parameterless constructor, and are routed by base class: ExportBase subclasses go to
    /// DoExport and CloudStorageClient subclasses to DoCloud. A Type that is neither does nothing.
    /// </summary>
    public override void DoChildClick(Toolbar toolbar, MetaItem child)
    {
      if (child.Data is Type)
      {
        Type t = (Type)child.Data;
        if (t.IsSubclassOf(typeof(ExportBase)))
        {
          DoExport(toolbar, Activator.CreateInstance(t) as ExportBase);
        }
        if (t.IsSubclassOf(typeof(Cloud.StorageClient.CloudStorageClient)))
        {
          DoCloud(toolbar, Activator.CreateInstance(t) as Cloud.StorageClient.CloudStorageClient);
        }
      }
      // here we have other submenus, saving cube and slice
      else 
        DoSave(toolbar, child.Index);
    }
  }

  /// <summary>
  /// Load drop-down with three entries: replace the cube from a file, append a file to the current
  /// cube, and, starting a new group, load a slice schema.
  /// </summary>
  public class OpenSliceToolbarItem : SliceGridMetaItem
  {
    public OpenSliceToolbarItem()
    {
      Options = ItemOption.HasDropDown;
      AddSubItem(new MetaItem(Res.Get("Strings,sCubeLoad"), this));
      AddSubItem(new MetaItem(Res.Get("Strings,sCubeLoadAdditional"), this));
      AddSubItem(new MetaItem(Res.Get("Strings,sSchemaLoad"), ItemOption.StartGroup, this));
    }

    public override int ImageIndex
    {
      get { return 1; }
    }

    public override string Tooltip
    {
      get { return Res.Get("Strings,sLoad"); }
    }

    /// <summary>
    /// The clicked entry is matched by reference against subItems, so the order of the AddSubItem
    /// calls matters: the first is Load, the second Append, and any other entry the schema. Both
    /// cube entries use the .mdc filter and differ only in whether Cube.Load or Cube.Append runs.
    /// </summary>
    public override void DoChildClick(Toolbar toolbar, MetaItem child)
    {
      SliceGridToolbar sliceToolbar = toolbar as SliceGridToolbar;

      OpenFileDialog loadFileDialog = new OpenFileDialog();
      int index;
      if (child == subItems[0])
      {
        loadFileDialog.DefaultExt = "mdc";
        loadFileDialog.Filter = Res.Get("Strings,sCubeFilter"); ;
        index = 0;
      }
      else if (child == subItems[1])
      {
        loadFileDialog.DefaultExt = "mdc";
        loadFileDialog.Filter = Res.Get("Strings,sCubeFilter");
        index = 1;
      }
      else
      {
        loadFileDialog.DefaultExt = "mds";
        loadFileDialog.Filter = Res.Get("Strings,sSchemaFilter");
        index = 2;
      }
      // Uses the same folder fallback and remembering as the Save item, so loading and saving
      // share the last used folder.
      loadFileDialog.InitialDirectory = sliceToolbar.DialogsDefaultPath == "" ? Config.ApplicationFolder : sliceToolbar.DialogsDefaultPath;
      if (loadFileDialog.ShowDialog() == DialogResult.OK)
      {
        switch (index)
        {
          case 0:
            sliceToolbar.Grid.Slice.Cube.Load(loadFileDialog.FileName);
            break;
          case 1:
            sliceToolbar.Grid.Slice.Cube.Append(loadFileDialog.FileName);
            break;
          case 2:
            sliceToolbar.Grid.Slice.Load(loadFileDialog.FileName);
            break;
        }
        sliceToolbar.DialogsDefaultPath = Path.GetDirectoryName(loadFileDialog.FileName);
      }
    }
  }

  /// <summary>
  /// StartGroup makes ToolbarItem set BeginGroup, so this button opens a new button group.
  /// </summary>
  class ClearSliceToolbarItem : SliceGridMetaItem
  {
    public override int ImageIndex
    {
      get { return 2; }
    }

    public override string Tooltip
    {
      get { return Res.Get("Strings,sClearGrid"); }
    }

    public override ItemOption Options
    {
      get
      {
        return ItemOption.StartGroup;
      }
    }

    public override void DoClick(Toolbar toolbar)
    {
      (toolbar as SliceGridToolbar).Grid.Slice.Clear();
    }
  }

  class TransposeSliceToolbarItem : SliceGridMetaItem
  {
    public override int ImageIndex
    {
      get { return 4; }
    }

    public override string Tooltip
    {
      get { return Res.Get("Strings,sTranspose"); }
    }

    public override void DoClick(Toolbar toolbar)
    {
      (toolbar as SliceGridToolbar).Grid.Slice.Transpose();
    }
  }

  /// <summary>
  /// Check-style toggle for the slice's HideRowZeros flag. After DoClick, Toolbar.DoButtonClick
  /// calls UpdateState, which reads GetChecked, so the pressed look follows the flag.
  /// </summary>
  class HideRowZerosSliceToolbarItem : SliceGridMetaItem
  {
    public override int ImageIndex
    {
      get { return 5; }
    }

    public override string Tooltip
    {
      get { return Res.Get("Strings,sHideRowZeros"); }
    }

    public override ItemOption Options
    {
      get { return ItemOption.Check; }
    }

    public override void DoClick(Toolbar toolbar)
    {
      (toolbar as SliceGridToolbar).Grid.Slice.HideRowZeros = !(toolbar as SliceGridToolbar).Grid.Slice.HideRowZeros;
    }

    public override bool GetChecked(Toolbar toolbar)
    {
      return (toolbar as SliceGridToolbar).Grid.Slice.HideRowZeros;
    }
  }

  /// <summary>
  /// Same toggle pattern as the row version, applied to HideColZeros.
  /// </summary>
  class HideColZerosSliceToolbarItem : SliceGridMetaItem
  {
    public override int ImageIndex
    {
      get { return 6; }
    }

    public override string Tooltip
    {
      get { return Res.Get("Strings,sHideColZeros"); }
    }

    public override ItemOption Options
    {
      get { return ItemOption.Check; }
    }

    public override void DoClick(Toolbar toolbar)
    {
      (toolbar as SliceGridToolbar).Grid.Slice.HideColZeros = !(toolbar as SliceGridToolbar).Grid.Slice.HideColZeros;
    }

    public override bool GetChecked(Toolbar toolbar)
    {
      return (toolbar as SliceGridToolbar).Grid.Slice.HideColZeros;
    }
  }

  /// <summary>
  /// Base for the row and column sort drop-downs. Its three checkable entries map, in order, to
  /// ByAxisValue, ByTotalValue and BySelected. Subclasses choose which axis container is read and
  /// written by overriding GetContainer.
  /// </summary>
  class SortSliceToolbarItem : SliceGridMetaItem
  {
    public SortSliceToolbarItem()
    {
      Options = ItemOption.HasDropDown;
      AddSubItem(new MetaItem(Res.Get("Strings,sSortByValues"), ItemOption.Check, this));
      AddSubItem(new MetaItem(Res.Get("Strings,sSortByTotals"), ItemOption.Check, this));
      AddSubItem(new MetaItem(Res.Get("Strings,sSortByYSelection"), ItemOption.Check, this));
    }

    protected virtual Slice.AxisContainer GetContainer(Toolbar toolbar)
    {
      return null;
    }

    /// <summary>
    /// The checked entry is the one matching the container's current AxisSortType; any child other
    /// than the first two counts as the BySelected entry.
    /// </summary>
    public override bool GetChildChecked(Toolbar toolbar, MetaItem child)
    {
      Slice.AxisContainer container = GetContainer(toolbar);
      if (child == subItems[0])
        return container.AxisSortType == Olap.Types.AxisSortType.ByAxisValue;
      else if (child == subItems[1])
        return container.AxisSortType == Olap.Types.AxisSortType.ByTotalValue;
      else
        return container.AxisSortType == Olap.Types.AxisSortType.BySelected;
    }

    public override void DoChildClick(Toolbar toolbar, MetaItem child)
    {
      Olap.Types.AxisSortType sortType;
      if (child == subItems[0])
        sortType = Olap.Types.AxisSortType.ByAxisValue;
      else if (child == subItems[1])
        sortType = Olap.Types.AxisSortType.ByTotalValue;
      else
        sortType = Olap.Types.AxisSortType.BySelected;
      GetContainer(toolbar).AxisSortType = sortType;
    }
  }

  class RowSortSliceToolbarItem : SortSliceToolbarItem
  {
    public override int ImageIndex
    {
      get { return 7; }
    }

    public override string Tooltip
    {
      get { return Res.Get("Strings,sRowSort"); }
    }

    /// <summary>
    /// Row sorting reads and writes the slice's Y axis container.
    /// </summary>
    protected override Slice.AxisContainer GetContainer(Toolbar toolbar)
    {
      return (toolbar as SliceGridToolbar).Grid.Slice.YAxisContainer;
    }
  }

  class ColSortSliceToolbarItem : SortSliceToolbarItem
  {
    public override int ImageIndex
    {
      get { return 8; }
    }

    public override string Tooltip
    {
      get { return Res.Get("Strings,sColSort"); }
    }

    /// <summary>
    /// Column sorting reads and writes the slice's X axis container.
    /// </summary>
    protected override Olap.Slice.AxisContainer GetContainer(Toolbar toolbar)
    {
      return (toolbar as SliceGridToolbar).Grid.Slice.XAxisContainer;
    }
  }

  class EditMeasuresSliceToolbarItems : SliceGridMetaItem
  {
    public override int ImageIndex
    {
      get { return 9; }
    }

    public override string Tooltip
    {
      get { return Res.Get("Strings,sEditMeasures"); }
    }

    /// <summary>
    /// A SelectedMeasure of -1 makes the click do nothing. Otherwise the selected measure field
    /// opens in MeasureEditorForm with 0 as its second argument; the highlight and display-format
    /// buttons pass 2 and 3 instead.
    /// </summary>
    public override void DoClick(Toolbar toolbar)
    {
      SliceGridToolbar sliceToolbar = toolbar as SliceGridToolbar;
      int index = sliceToolbar.Grid.DataZone.SelectedMeasure;
      if (index != -1)
        MeasureEditorForm.Edit(sliceToolbar.Grid.Slice.MeasuresContainer.GetMeasureField(index), 0);
    }
  }

  class DataHighlightSliceToolbarItems : SliceGridMetaItem
  {
    public override int ImageIndex
    {
      get { return 10; }
    }

    public override string Tooltip
    {
      get { return Res.Get("Highlight,Default,DataHighlight"); }
    }

    public override void DoClick(Toolbar toolbar)
    {
      SliceGridToolbar sliceToolbar = toolbar as SliceGridToolbar;
      int index = sliceToolbar.Grid.DataZone.SelectedMeasure;
      if (index != -1)
        MeasureEditorForm.Edit(sliceToolbar.Grid.Slice.MeasuresContainer.GetMeasureField(index), 2);
    }
  }

  class DisplayFormatSliceToolbarItems : SliceGridMetaItem
  {
    public override int ImageIndex
    {
      get { return 11; }
    }

    public override string Tooltip
    {
      get { return Res.Get("Strings,sDisplayFormat"); }
    }

    public override void DoClick(Toolbar toolbar)
    {
      SliceGridToolbar sliceToolbar = toolbar as SliceGridToolbar;
      int index = sliceToolbar.Grid.DataZone.SelectedMeasure;
      if (index != -1)
        MeasureEditorForm.Edit(sliceToolbar.Grid.Slice.MeasuresContainer.GetMeasureField(index), 3);
    }
  }

  class FieldListSliceToolbarItems : SliceGridMetaItem
  {
    public override int ImageIndex
    {
      get { return 12; }
    }

    public override string Tooltip
    {
      get { return Res.Get("Strings,sFieldList"); }
    }

    public override void DoClick(Toolbar toolbar)
    {
      (toolbar as SliceGridToolbar).Grid.ShowFieldsEditor();
    }
  }

  class OptionsSliceToolbarItems : SliceGridMetaItem
  {
    public override int ImageIndex
    {
      get { return 13; }
    }

    public override string Tooltip
    {
      get { return Res.Get("Forms,CubeOptions"); }
    }

    public override void DoClick(Toolbar toolbar)
    {
      // The options dialog is modal and is disposed when it closes.
      using (CubeOptionsForm form = new CubeOptionsForm((toolbar as SliceGridToolbar).Grid.Slice))
        form.ShowDialog();
    }
  }

  class ScriptSliceToolbarItems : SliceGridMetaItem
  {
    public override int ImageIndex
    {
      get { return 25; }
    }

    public override string Tooltip
    {
      get { return Res.Get("Strings,sCode"); }
    }

    public override void DoClick(Toolbar toolbar)
    {
      SliceGridToolbar sliceToolbar = toolbar as SliceGridToolbar;
      // UpdateLanguage is called on the slice's code designer before Execute.
      sliceToolbar.Grid.Slice.CodeDesigner.UpdateLanguage();
      sliceToolbar.Grid.Slice.CodeDesigner.Execute();
    }
  }

  #endregion

  /// <summary>
  /// Toolbar bound to one SliceGrid: it supplies the grid image list and the fixed set of slice
  /// buttons, and keeps their state in step with the grid.
  /// </summary>
  [ToolboxItem(true)]
  public class SliceGridToolbar : Toolbar
  {
    /// <summary>
    /// Runs once before the type is first used, so Config.Init has completed before any
    /// SliceGridToolbar instance exists.
    /// </summary>
    static SliceGridToolbar()
    {
      Config.Init();
    }

    internal override ImageList GetImageList()
    {
      return Res.GetImages("grid");
    }
    
    /// <summary>
    /// Creates fresh MetaItem instances on every read, in the order the buttons appear. The list
    /// passes through DoGetMetaItems, so an OnGetMetaItems handler can add, remove or reorder
    /// items.
    /// </summary>
    public override List<MetaItem> ToolItems
    {
      get
      {
        List<MetaItem> items = new List<MetaItem>();
        items.Add(new SaveSliceToolbarItems());
        items.Add(new OpenSliceToolbarItem());
        items.Add(new ClearSliceToolbarItem());
        items.Add(new TransposeSliceToolbarItem());
        items.Add(new HideRowZerosSliceToolbarItem());
        items.Add(new HideColZerosSliceToolbarItem());
        items.Add(new RowSortSliceToolbarItem());
        items.Add(new ColSortSliceToolbarItem());
        items.Add(new EditMeasuresSliceToolbarItems());
        items.Add(new DataHighlightSliceToolbarItems());
        items.Add(new DisplayFormatSliceToolbarItems());
        items.Add(new FieldListSliceToolbarItems());
        items.Add(new ScriptSliceToolbarItems());
        items.Add(new OptionsSliceToolbarItems());
        return DoGetMetaItems(items);
      }
    }

    private SliceGrid grid;
    private void gridChange(object sender, EventArgs e)
    {
      UpdateState();
    }
    
    public SliceGrid Grid
    {
      get { return grid; }
      set
      {
        // The equality check keeps the same grid from being subscribed twice. Unsubscribing the
        // old grid first stops its changes from refreshing this toolbar. UpdateState runs even
        // when the new value is null.
        if (grid != value)
        {
          if (grid != null)
            grid.Change -= gridChange;
          grid = value;
          if (grid != null)
            grid.Change += gridChange;
          UpdateState();
        }
      }
    }

    /// <summary>
    /// Start folder shared by the Save and Load dialogs; an empty string means the application
    /// folder is used.
    /// </summary>
    string dialogsDefaultPath = "";
    [DefaultValue("")]
    public string DialogsDefaultPath
    {
      get { return dialogsDefaultPath; }
      set { dialogsDefaultPath = value; }
    }
  }
  #endregion


  #region Toolbar

  #region ToolbarItem

  /// <summary>
  /// Button wrapping one MetaItem. It copies text, image and tooltip from the meta item, both at
  /// creation and on each OnUpdate, and recursively wraps sub-items as child buttons.
  /// </summary>
  [ToolboxItem(false)]
  class ToolbarItem : ButtonItem, IMetaContainer
  {
    protected MetaItem meta;
    protected Toolbar toolbar;

    public ToolbarItem(Toolbar toolbar, MetaItem meta)
      : base()
    {
      this.toolbar = toolbar;
      this.meta = meta;
      // Subscribing before the first DoMetaUpdate call keeps later changes to the meta item's
      // text, image or tooltip reflected on the button.
      this.meta.OnUpdate += new EventHandler(DoMetaUpdate);
      this.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      DoMetaUpdate(meta, null);
      this.BeginGroup = (meta.Options & ItemOption.StartGroup) != ItemOption.None;

      // Sub-items are wrapped only when HasDropDown or CheckedSubItems is set; a null GetSubItems
      // result leaves the button without children.
      if ((meta.Options & (ItemOption.HasDropDown | ItemOption.CheckedSubItems)) != ItemOption.None)
      {
        MetaItem[] subItems = meta.GetSubItems();
        if (subItems != null)
          foreach (MetaItem item in subItems)
          {
            SubItems.Add(new ToolbarItem(toolbar, item));
          }
      }
    }

    void DoMetaUpdate(object sender, EventArgs e)
    {
      Text = meta.Text;
      int ImageIndex = meta.ImageIndex;
      ImageList imageList = toolbar.GetImageList();
      // An image index of -1, or a toolbar without an image list, leaves the current image
      // unchanged; the base Toolbar returns no list.
      if (ImageIndex != -1 && imageList != null)
        this.Image = imageList.Images[ImageIndex];
      Tooltip = meta.Tooltip;
    }

    protected override void OnClick()
    {
      toolbar.DoButtonClick(this);
    }

    /// <summary>
    /// Just before a drop-down opens, each checkable child refreshes its Checked flag from its meta
    /// item, since Toolbar.UpdateState reaches only top-level buttons.
    /// </summary>
    protected override void OnPopupOpen(PopupOpenEventArgs e)
    {
      if (meta != null)
        foreach (ButtonItem item in SubItems)
        {
          if (item is ToolbarItem)
          {
            ToolbarItem toolbarItem = (ToolbarItem)item;
            if ((toolbarItem.meta.Options & ItemOption.Check) != ItemOption.None)
              item.Checked = toolbarItem.meta.GetChecked(toolbar);
          }
        }
      base.OnPopupOpen(e);
    }

    public MetaItem GetMeta()
    {
      return meta;
    }

    bool CheckVisible()
    {
      return toolbar.CheckVisible(meta);
    }

    /// <summary>
    /// Visibility comes from the toolbar's OnGetMetaVisible hook. A button is enabled only if it
    /// has a meta item whose GetEnabled returns true. Checked is refreshed only for enabled
    /// checkable buttons, so a disabled one keeps its last checked look.
    /// </summary>
    public void UpdateState()
    {
      this.Visible = CheckVisible();
      this.Enabled = meta != null && meta.GetEnabled(toolbar);
      if (Enabled && (meta.Options & ItemOption.Check) != ItemOption.None)
        this.Checked = meta.GetChecked(toolbar);
    }
  }

  #endregion

  /// <summary>
  /// Base control hosting a DotNetBar Bar whose single ItemContainer holds all buttons. Subclasses
  /// supply ToolItems and GetImageList, and three events let the host replace items, override
  /// visibility and intercept clicks.
  /// </summary>
  [ToolboxItem(false)]
  public class Toolbar : Control, ISupportInitialize, IDrawerOwner
  {
    private Drawer drawer = UIStyleUtils.NewDrawer();
    private Bar toolbar = new Bar();
    private ItemContainer container = new ItemContainer();

    public Toolbar()
    {
      // The bar fills the control, and the container added below is its only item; all buttons go
      // into that container.
      toolbar.Parent = this;
      toolbar.Dock = DockStyle.Fill;
      UpdateUIStyle();
      this.container.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.container.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;

      toolbar.Items.Add(this.container);
    }

    /// <summary>
    /// A null ToolItems list leaves the toolbar without buttons. Each top-level meta item becomes
    /// one ToolbarItem, which builds its own children.
    /// </summary>
    private void CreateChildren()
    {
      List<MetaItem> items = ToolItems;
      if (items == null)
        return;
      for (int i = 0; i < items.Count; i++)
      {
        MetaItem meta = items[i];
        ToolbarItem item = new ToolbarItem(this, meta);
        this.container.SubItems.Add(item);
      }
    }

    /// <summary>
    /// An OnMetaClick handler runs first; if it sets UseDefault to false, the item's own DoClick
    /// and the state refresh are skipped. Otherwise DoClick runs and only the clicked button's
    /// state is refreshed.
    /// </summary>
    internal void DoButtonClick(IMetaContainer item)
    {
      MetaItem meta = item.GetMeta();
      if (OnMetaClick != null)
      {
        ToolbarMetaClickEventArgs args = new ToolbarMetaClickEventArgs(meta);
        OnMetaClick(this, args);
        if (!args.UseDefault)
          return;
      }
      meta.DoClick(this);
      item.UpdateState();
    }

    /// <summary>
    /// Without a handler the list is returned unchanged. With one, whatever list the handler leaves
    /// in args.Items is used, which may be a different list.
    /// </summary>
    protected List<MetaItem> DoGetMetaItems(List<MetaItem> items)
    {
      if (OnGetMetaItems != null)
      {
        ToolbarMetaGetItemsEventArgs args = new ToolbarMetaGetItemsEventArgs(items);
        OnGetMetaItems(this, args);
        return args.Items;
      }
      return items;
    }

    /// <summary>
    /// The base toolbar has no items of its own unless an OnGetMetaItems handler supplies them.
    /// </summary>
    public virtual List<MetaItem> ToolItems
    {
      get
      {
        return DoGetMetaItems(new List<MetaItem>());
      }
    }

    internal virtual ImageList GetImageList()
    {
      return null;
    }

    /// <summary>
    /// Only top-level buttons are refreshed here; drop-down children get their checked state in
    /// OnPopupOpen.
    /// </summary>
    protected void UpdateState()
    {
      foreach (ButtonItem item in this.container.SubItems)
      {
        if (item is IMetaContainer)
          (item as IMetaContainer).UpdateState();
      }
    }

    /// <summary>
    /// Buttons are visible by default and a null meta item is always visible; otherwise an
    /// OnGetMetaVisible handler may change args.Visible.
    /// </summary>
    internal bool CheckVisible(MetaItem meta)
    {
      bool visible = true;
      if (meta != null && OnGetMetaVisible != null)
      {
        ToolbarMetaVisibleEventArgs args = new ToolbarMetaVisibleEventArgs(meta, visible);
        OnGetMetaVisible(this, args);
        visible = args.Visible;
      }
      return visible;
    }

    [DefaultValue(UIStyle.Office2007Blue)]
    public UIStyle UIStyle
    {
      get { return drawer.UIStyle; }
      set
      {
        // Setting the style reapplies it to the bar and repaints the control.
        this.drawer.UIStyle = value;
        UpdateUIStyle();
      }
    }

    public Drawer Drawer
    {
      get
      {
        return drawer;
      }
    }

    protected void UpdateUIStyle()
    {
      drawer.SetControlStyle(toolbar);
      Invalidate();
    }

    public void BeginInit()
    {
      ((ISupportInitialize)toolbar).BeginInit();
    }

    /// <summary>
    /// A toolbar made in code (no BeginInit/EndInit) gets its buttons when it is shown.
    /// </summary>
    protected override void OnHandleCreated(EventArgs e)
    {
      base.OnHandleCreated(e);
      // The empty check keeps buttons already built by EndInit from being added a second time.
      if (this.container.SubItems.Count == 0)
      {
        CreateChildren();
        UpdateState();
      }
    }

    /// <summary>
    /// Rebuilds all buttons from ToolItems once initialisation ends, so handlers attached during
    /// initialisation, such as OnGetMetaItems, take part. Clearing first drops any buttons built
    /// earlier, e.g. by OnHandleCreated.
    /// </summary>
    public void EndInit()
    {
      this.container.SubItems.Clear();
      CreateChildren();
      UpdateState();
      ((ISupportInitialize)toolbar).EndInit();
    }

    /// <summary>
    /// Raised before a button's default click action; setting UseDefault to false replaces that
    /// action.
    /// </summary>
    public event ToolbarMetaClickEventHandler OnMetaClick;
    /// <summary>
    /// Raised per button during UpdateState to decide whether it is visible.
    /// </summary>
    public event ToolbarMetaVisibleEventHandler OnGetMetaVisible;
    /// <summary>
    /// Raised each time ToolItems is read, letting the host replace the meta item list.
    /// </summary>
    public event ToolbarMetaGetItemsEventHandler OnGetMetaItems;
  }
  #endregion
}
