using System;
using System.ComponentModel;
using System.Windows.Forms;
using FastReport.Olap.Slice;
using FastReport.Olap.Utils;
using FastReport.Olap.Forms;
using System.Collections.Generic;

namespace FastReport.Olap.Code.Editor
{

  /// <summary>
  /// Represents an editor for methods of calculated fields
  /// </summary>
  [ToolboxItem(false)]
  public partial class CalculationEditor : UserControl
  {
    private Type eventHandler;
    private Slice.Slice slice;
    private CalculationType calculationType = CalculationType.Expression;
    private string emptyPrefix = "New";
    private string objectName = "";
    private bool allowTypeChange = true;
    private bool useFields = false;

    /// <summary>
    /// Setting Checked raises rbExpression_CheckedChanged, which writes back the same
    /// calculationType. Expression mode uses a Simple combo with no list; ScriptMethod mode uses
    /// DropDown for choosing a handler.
    /// </summary>
    private void UpdateControl()
    {
      rbExpression.Enabled = this.allowTypeChange;
      rbScriptMethod.Enabled = this.allowTypeChange;

      rbExpression.Checked = this.calculationType == CalculationType.Expression;
      rbScriptMethod.Checked = this.calculationType == CalculationType.ScriptMethod;
      editor.DropDownStyle = (this.calculationType == CalculationType.Expression) ?
        ComboBoxStyle.Simple : ComboBoxStyle.DropDown;
      if (this.calculationType == CalculationType.ScriptMethod && this.slice != null)
        UpdateCombo();
      else
        editor.Items.Clear();
    }

    /// <summary>
    /// Lists existing handlers of the EventHandler type. The list is left empty while no type is
    /// set.
    /// </summary>
    private void UpdateCombo()
    {
      editor.Items.Clear();
      if (eventHandler != null)
      {
        List<string> list = slice.CodeHelper.GetEvents(eventHandler);
        editor.Items.AddRange(list.ToArray());
      }
    }

    /// <summary>
    /// Builds the name from ObjectName, or from EmptyPrefix when ObjectName is not a valid
    /// identifier, plus the delegate name without "EventHandler". "Total1" with "CellEventHandler"
    /// gives "Total1_Cell". Requires Slice and EventHandler to be set.
    /// </summary>
    private string GenerateEvent()
    {
      string eventName = this.Slice.CodeHelper.GetCodeProvider().IsValidIdentifier(ObjectName) ? ObjectName : this.emptyPrefix;
      string type = this.EventHandler.Name;
      if (type.EndsWith("EventHandler"))
        type = type.Remove(type.Length - "EventHandler".Length);
      eventName = eventName + "_" + type;

      // Registers the handler before the designer opens.
      this.Slice.CodeHelper.AddHandler(this.eventHandler, eventName);

      return eventName;
    }

    /// <summary>
    /// Gets or sets a prefix of the new empty event
    /// </summary>
    /// <remarks>The default value is "New".</remarks>
    public string EmptyPrefix
    {
      get { return emptyPrefix; }
      set { emptyPrefix = value; }
    }

    /// <summary>
    /// Gets or sets the type of the delegate to edit.
    /// </summary>
    public Type EventHandler
    {
      get { return eventHandler; }
      set
      {
        eventHandler = value;
        UpdateControl();
      }
    }

    /// <summary>
    /// Gets or sets the calculation type.
    /// </summary>
    public CalculationType CalculationType
    {
      get { return calculationType; }
      set
      {
        calculationType = value;
        UpdateControl();
      }
    }

    /// <summary>
    /// Gets or sets a value that indicates whether the user can change calculation type.
    /// </summary>
    public bool AllowTypeChange
    {
      get { return allowTypeChange; }
      set
      {
        allowTypeChange = value;
        UpdateControl();
      }
    }

    /// <summary>
    /// Gets or sets a value that indicates whether the user can use fields in expression.
    /// </summary>
    /// <remarks>Has no effect if editor contains method script.</remarks>
    public bool UseFields
    {
        get { return useFields; }
        set
        {
            useFields = value;
        }
    }

    /// <summary>
    /// Gets or sets slice.
    /// </summary>
    public Slice.Slice Slice
    {
      get { return slice; }
      set
      {
        slice = value;
        UpdateControl();
      }
    }

    /// <summary>
    /// Gets or sets the value of this editor.
    /// </summary>
    public string Value
    {
      get { return editor.Text; }
      set { editor.Text = value; }
    }

    /// <summary>
    /// Gets or sets the name of the object that uses this editor.
    /// </summary>
    /// <remarks>This name is used to build the event name.</remarks>
    public string ObjectName
    {
      get { return objectName; }
      set { objectName = value; }
    }

    /// <summary>
    /// Initializes a new instance of the CalculationEditor class.
    /// </summary>
    public CalculationEditor()
    {
      InitializeComponent();
      // Localized texts replace the designer defaults.
      rbExpression.Text = Res.Get("Strings,sExpression");
      rbScriptMethod.Text = Res.Get("Strings,sScriptMethod");
    }

    private void btn_Click(object sender, EventArgs e)
    {
      switch (calculationType)
      {
        case CalculationType.Expression:
          ExpressionEditorForm editor = new ExpressionEditorForm(this.slice);
          editor.UseFields = this.UseFields;
          editor.ExpressionText = this.Value;
          // Value changes only when the dialog returns OK.
          if(editor.ShowDialog() == DialogResult.OK)
          {
            this.Value = editor.ExpressionText;
          }
          editor.Dispose();
          break;

        case CalculationType.ScriptMethod:
          // Refreshes the language before a handler is generated or located.
          this.Slice.CodeDesigner.UpdateLanguage();
          String name = this.Value;
          // An empty value generates a new handler. Otherwise the named handler is located in the
          // designer.
          if (name == "")
          {
            name = GenerateEvent();
          }
          else
          {
            this.Slice.CodeHelper.LocateHandler(name);
          }
          
          // Value is written only when Execute returns true. A handler generated above has already
          // been added either way.
          if(this.Slice.CodeDesigner.Execute())
          {
            this.Value = name;
            UpdateControl();
          }

          break;
      }
    }

    /// <summary>
    /// Both radio buttons share this handler. Reading only rbExpression gives the same result
    /// whichever one fired. Only the field is set here; DropDownStyle changes on the next
    /// UpdateControl.
    /// </summary>
    private void rbExpression_CheckedChanged(object sender, EventArgs e)
    {
      calculationType = rbExpression.Checked ? CalculationType.Expression : CalculationType.ScriptMethod;
    }
  }
}
