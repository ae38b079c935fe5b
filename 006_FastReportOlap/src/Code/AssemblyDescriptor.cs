using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using FastReport.Olap.Slice;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Code
{
  /// <summary>
  /// One compiled form of the slice script: the script text, the slice objects and one function
  /// per expression added to its class, compiled with the compiler of the script language.
  /// </summary>
  internal class AssemblyDescriptor
  {
    private Slice.Slice slice;
    private StringBuilder scriptText;
    private List<string> expressions = new List<string>();
    private Dictionary<string, string> functions = new Dictionary<string, string>();
    private bool needCompile = true;
    private object instance;

    public AssemblyDescriptor(Slice.Slice slice, string scriptText)
    {
      this.slice = slice;
      this.scriptText = new StringBuilder(scriptText ?? "");
    }

    private CodeHelperBase Helper { get { return slice.CodeHelper; } }

    private void AddMember(string member)
    {
      scriptText.Insert(Helper.ClassEndPosition(scriptText.ToString()), member);
      needCompile = true;
    }

    /// <summary>Adds the slice, its measures and its dimensions as fields of the script class.</summary>
    public void AddObjects()
    {
      AddMember(Helper.FieldDeclaration(typeof(Slice.Slice), "Slice"));
      AddMember(Helper.FieldDeclaration(typeof(Measures), "Measures"));
      AddMember(Helper.FieldDeclaration(typeof(Dimensions), "Dimensions"));
    }

    /// <summary>Adds every expression of the slice's measures and axis fields.</summary>
    public void AddExpressions()
    {
      foreach (MeasureField measureField in slice.MeasuresContainer.MeasureFields)
        foreach (Expression expression in measureField.GetExpressions())
          AddSingleExpression(expression);
      foreach (AxisContainer container in new AxisContainer[] { slice.XAxisContainer, slice.YAxisContainer })
        for (int i = 0; i < container.AxisFields.Count; i++)
          foreach (Expression expression in container.AxisFields.GetAxisFieldByIndex(i).GetExpressions())
            AddSingleExpression(expression);
    }

    /// <summary>Adds one expression.</summary>
    public void AddSingleExpression(Expression expression)
    {
      if (!expression.IsEmpty && !expressions.Contains(expression.text))
        expressions.Add(expression.text);
    }

    /// <summary>Writes one function of the script class for each expression added.</summary>
    public void AddFunctions()
    {
      foreach (string text in expressions)
        if (!functions.ContainsKey(text))
        {
          string name = "CalcExpression" + functions.Count;
          functions.Add(text, name);
          AddMember(Helper.ExpressionMethod(name, text));
        }
    }

    /// <summary>Compiles the script and creates the instance of its class.</summary>
    public void Compile()
    {
      CodeDomProvider provider = Helper.GetCodeProvider();
      CompilerParameters parameters = new CompilerParameters();
      parameters.GenerateInMemory = true;
      parameters.GenerateExecutable = false;
      if (slice.ReferencedAssemblies != null)
        parameters.ReferencedAssemblies.AddRange(slice.ReferencedAssemblies);
      parameters.ReferencedAssemblies.Add(typeof(AssemblyDescriptor).Assembly.Location);
      CompilerResults results = provider.CompileAssemblyFromSource(parameters, scriptText.ToString());
      StringBuilder errors = new StringBuilder();
      foreach (CompilerError error in results.Errors)
        if (!error.IsWarning)
          errors.AppendLine("(" + error.Line + "," + error.Column + "): " + error.ErrorText);
      if (errors.Length > 0)
        throw new CompilerException(errors.ToString());
      Type type = null;
      foreach (Type t in results.CompiledAssembly.GetTypes())
        if (t.Name == CodeHelperBase.ClassName)
          type = t;
      needCompile = false;
      if (type != null)
        InitInstance(Activator.CreateInstance(type));
    }

    /// <summary>
    /// Takes the object whose methods the events call, and gives its fields the slice objects.
    /// The slice itself stands for a script with nothing compiled yet.
    /// </summary>
    public void InitInstance(object instance)
    {
      this.instance = instance;
      if (instance is Slice.Slice)
        return;
      SetField("Slice", slice);
      SetField("Measures", slice.Measures);
      SetField("Dimensions", slice.Dimensions);
    }

    private void SetField(string name, object value)
    {
      FieldInfo field = instance.GetType().GetField(name);
      if (field != null)
        field.SetValue(instance, value);
    }

    /// <summary>Returns true if the expression has a function in this script.</summary>
    public bool ContainsExpression(Expression expression)
    {
      return expression.text != null && functions.ContainsKey(expression.text);
    }

    /// <summary>Calculates the expression with the given cell value.</summary>
    public object CalcExpression(Expression expression, Variant value)
    {
      if (needCompile)
        Compile();
      string name;
      if (!functions.TryGetValue(expression.text, out name))
        return null;
      return Invoke(name, new object[] { value });
    }

    /// <summary>Calls the script method of that name; a script with no such method does nothing.</summary>
    public void InvokeEvent(string name, object[] parms)
    {
      if (String.IsNullOrEmpty(name) || instance == null)
        return;
      Invoke(name, parms);
    }

    private object Invoke(string name, object[] parms)
    {
      MethodInfo method = instance.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      if (method == null || method.DeclaringType == typeof(Slice.Slice))
        return null;
      try
      {
        return method.Invoke(instance, parms);
      }
      catch (TargetInvocationException e)
      {
        slice.CodeErrors.Add(new RuntimeError(name, e.InnerException ?? e));
        return null;
      }
    }
  }

  /// <summary>
  /// The compiled forms of a slice script.
  /// </summary>
  internal class AssemblyCollection : CollectionBase
  {
    public AssemblyDescriptor this[int index]
    {
      get { return (AssemblyDescriptor)List[index]; }
    }

    public int Add(AssemblyDescriptor descriptor)
    {
      return List.Add(descriptor);
    }
  }
}
