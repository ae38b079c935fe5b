using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using FastReport.Olap.Types;

namespace FastReport.Olap.Code
{
  /// <summary>
  /// Writes the slice script in one .NET language: the empty script, the members that the
  /// script class gets, and the handlers that the calculation editor adds.
  /// </summary>
  internal abstract class CodeHelperBase
  {
    protected Slice.Slice slice;

    /// <summary>Name of the class every slice script declares.</summary>
    internal const string ClassName = "SliceScript";

    protected CodeHelperBase(Slice.Slice slice)
    {
      this.slice = slice;
    }

    /// <summary>The script with an empty script class.</summary>
    public abstract string EmptyScript();

    /// <summary>The compiler of the language.</summary>
    public abstract CodeDomProvider GetCodeProvider();

    /// <summary>The language name the code editor's lexer is made for.</summary>
    protected abstract string LanguageName { get; }

    private FastReport.Editor.Syntax.SyntaxParser parser;

    /// <summary>The code editor's lexer of the language.</summary>
    public FastReport.Editor.Syntax.SyntaxParser Parser
    {
      get
      {
        if (parser == null || parser.Language != LanguageName)
          parser = new FastReport.Editor.Syntax.SyntaxParser(LanguageName);
        return parser;
      }
    }

    /// <summary>Hands the assemblies the script is compiled against to the lexer.</summary>
    public void RegisterAssemblies()
    {
      Parser.Assemblies.Clear();
      foreach (Assembly a in new[] { typeof(object).Assembly, typeof(System.Drawing.Color).Assembly, typeof(CodeHelperBase).Assembly })
        Parser.Assemblies.Add(a.Location);
    }

    /// <summary>A public field of the script class.</summary>
    internal abstract string FieldDeclaration(Type type, string name);

    /// <summary>A method that returns the value of an expression, given the cell value as Value.</summary>
    internal abstract string ExpressionMethod(string name, string expression);

    /// <summary>An empty method with the signature of the delegate type.</summary>
    internal abstract string HandlerDeclaration(Type eventHandler, string name);

    /// <summary>Position in the script text where new class members go: before the end of the class.</summary>
    internal abstract int ClassEndPosition(string script);

    /// <summary>Names of the script methods whose signature matches the delegate type.</summary>
    public List<string> GetEvents(Type eventHandler)
    {
      List<string> result = new List<string>();
      MethodInfo invoke = eventHandler.GetMethod("Invoke");
      string pattern = HandlerDeclaration(eventHandler, "\u0001");
      string head = pattern.Substring(0, pattern.IndexOf('\u0001'));
      string tail = pattern.Substring(pattern.IndexOf('\u0001') + 1);
      tail = tail.Substring(0, tail.IndexOf(')') + 1);
      foreach (string line in slice.ScriptText.Split('\n'))
      {
        string s = line.Trim();
        if (s.StartsWith(head.Trim()) && s.Contains(tail))
        {
          string name = s.Substring(head.Trim().Length);
          name = name.Substring(0, name.IndexOf('(')).Trim();
          if (name.Length > 0 && !result.Contains(name))
            result.Add(name);
        }
      }
      return result;
    }

    /// <summary>Adds an empty handler to the script unless one of that name is there.</summary>
    public void AddHandler(Type eventHandler, string name)
    {
      if (GetEvents(eventHandler).Contains(name))
        return;
      string script = slice.ScriptText;
      int pos = ClassEndPosition(script);
      slice.ScriptText = script.Insert(pos, HandlerDeclaration(eventHandler, name));
    }

    /// <summary>Position of the handler's declaration in the script, or -1.</summary>
    public int LocateHandler(string name)
    {
      string script = slice.ScriptText;
      int pos = 0;
      while ((pos = script.IndexOf(name, pos, StringComparison.Ordinal)) >= 0)
      {
        int end = pos + name.Length;
        bool starts = pos == 0 || !(char.IsLetterOrDigit(script[pos - 1]) || script[pos - 1] == '_');
        if (starts && end < script.Length && script.Substring(end).TrimStart().StartsWith("("))
          return pos;
        pos = end;
      }
      return -1;
    }

    protected static string TypeName(Type type)
    {
      return type == typeof(void) ? null : type.FullName.Replace('+', '.');
    }
  }

  internal class CsCodeHelper : CodeHelperBase
  {
    protected override string LanguageName => "CSharp";

    public CsCodeHelper(Slice.Slice slice) : base(slice)
    {
    }

    public override string EmptyScript()
    {
      return "using System;\r\nusing System.Collections.Generic;\r\nusing System.Drawing;\r\n" +
        "using FastReport.Olap.Slice;\r\nusing FastReport.Olap.Types;\r\nusing FastReport.Olap.Utils;\r\n" +
        "using FastReport.Olap.Code;\r\n\r\nnamespace FastReport.Olap.Script\r\n{\r\n  public class " + ClassName +
        "\r\n  {\r\n  }\r\n}\r\n";
    }

    public override CodeDomProvider GetCodeProvider()
    {
      return new Microsoft.CSharp.CSharpCodeProvider();
    }

    internal override string FieldDeclaration(Type type, string name)
    {
      return "    public global::" + TypeName(type) + " " + name + ";\r\n";
    }

    internal override string ExpressionMethod(string name, string expression)
    {
      return "    public object " + name + "(global::FastReport.Olap.Utils.Variant Value)\r\n    {\r\n      return " +
        expression + ";\r\n    }\r\n";
    }

    internal override string HandlerDeclaration(Type eventHandler, string name)
    {
      MethodInfo invoke = eventHandler.GetMethod("Invoke");
      StringBuilder sb = new StringBuilder();
      string result = TypeName(invoke.ReturnType);
      sb.Append("    private ").Append(result == null ? "void" : "global::" + result).Append(" ").Append(name).Append("(");
      ParameterInfo[] parms = invoke.GetParameters();
      for (int i = 0; i < parms.Length; i++)
        sb.Append(i > 0 ? ", " : "").Append("global::").Append(TypeName(parms[i].ParameterType)).Append(" ").Append(parms[i].Name);
      sb.Append(")\r\n    {\r\n");
      if (result != null)
        sb.Append("      return default(global::" + result + ");\r\n");
      sb.Append("    }\r\n");
      return sb.ToString();
    }

    internal override int ClassEndPosition(string script)
    {
      // The class closes at the last brace but one; the last closes the namespace.
      int last = script.LastIndexOf('}');
      int pos = last > 0 ? script.LastIndexOf('}', last - 1) : -1;
      if (pos < 0)
        return script.Length;
      return script.LastIndexOf('\n', pos) + 1;
    }
  }

  internal class VbCodeHelper : CodeHelperBase
  {
    protected override string LanguageName => "VisualBasic";

    public VbCodeHelper(Slice.Slice slice) : base(slice)
    {
    }

    public override string EmptyScript()
    {
      return "Imports System\r\nImports System.Collections.Generic\r\nImports System.Drawing\r\n" +
        "Imports FastReport.Olap.Slice\r\nImports FastReport.Olap.Types\r\nImports FastReport.Olap.Utils\r\n" +
        "Imports FastReport.Olap.Code\r\n\r\nNamespace FastReport.Olap.Script\r\n  Public Class " + ClassName +
        "\r\n  End Class\r\nEnd Namespace\r\n";
    }

    public override CodeDomProvider GetCodeProvider()
    {
      return new Microsoft.VisualBasic.VBCodeProvider();
    }

    internal override string FieldDeclaration(Type type, string name)
    {
      return "    Public " + name + " As Global." + TypeName(type) + "\r\n";
    }

    internal override string ExpressionMethod(string name, string expression)
    {
      return "    Public Function " + name + "(ByVal Value As Global.FastReport.Olap.Utils.Variant) As Object\r\n      Return " +
        expression + "\r\n    End Function\r\n";
    }

    internal override string HandlerDeclaration(Type eventHandler, string name)
    {
      MethodInfo invoke = eventHandler.GetMethod("Invoke");
      StringBuilder sb = new StringBuilder();
      string result = TypeName(invoke.ReturnType);
      sb.Append(result == null ? "    Private Sub " : "    Private Function ").Append(name).Append("(");
      ParameterInfo[] parms = invoke.GetParameters();
      for (int i = 0; i < parms.Length; i++)
        sb.Append(i > 0 ? ", " : "").Append("ByVal ").Append(parms[i].Name).Append(" As Global.").Append(TypeName(parms[i].ParameterType));
      sb.Append(")");
      if (result != null)
        sb.Append(" As Global.").Append(result);
      sb.Append("\r\n").Append(result == null ? "    End Sub\r\n" : "    End Function\r\n");
      return sb.ToString();
    }

    internal override int ClassEndPosition(string script)
    {
      int pos = script.LastIndexOf("End Class", StringComparison.OrdinalIgnoreCase);
      if (pos < 0)
        return script.Length;
      return script.LastIndexOf('\n', pos) + 1;
    }
  }
}
