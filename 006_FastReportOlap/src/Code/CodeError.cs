/*
 * Copies exception details into error records that render localized compile-time or runtime
 * messages, and collects them so one Text joins every stored error, each followed by a line break.
 * FindTextArgs carries the bounds, brackets, source and result of a text search.
 */
using System;
using System.Collections;
using System.Text;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Code
{
	public abstract class CodeError
	{
		protected string source;
		protected string message;
		protected string stackTrace;

		/// <summary>
		/// Source, Message and StackTrace are read once here, and a null exception throws at this
		/// point.
		/// </summary>
		public CodeError(Exception ex)
		{
			source = ex.Source;
			message = ex.Message;
			stackTrace = ex.StackTrace;
		}

		public string Message { get { return message; } }

		public virtual string Text  { get { return message; } }
	}

	public class CompileTimeError : CodeError
	{
		public CompileTimeError(Exception ex)
			: base(ex) { }

		/// <summary>
		/// The localized format receives the message as its only argument.
		/// </summary>
		public override string Text { get { return string.Format(Res.Get("Strings,sCompilerError"), message); } }
	}

	public class RuntimeError : CodeError
	{
		private string eventName;

		public RuntimeError(string eventName, Exception ex)
			: base(ex)
		{
			this.eventName = eventName;
		}

		public string EventName { get { return eventName; } }

		/// <summary>
		/// The event name is the first format argument and the message the second.
		/// </summary>
		public override string Text { get { return string.Format(Res.Get("Strings,sRuntimeError"), eventName, message); } }
	}

	public class CodeErrorCollection : CollectionBase
	{
		public CodeError this[int index]
		{
			get { return List[index] as CodeError; }
			set { List[index] = value; }
		}

		public int Add(CodeError value)
		{
			// A null error is never stored, and Add returns -1, which is not a valid index.
			if (value == null) return -1;
			return List.Add(value);
		}

		public string Text
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				// An empty collection yields an empty string.
				foreach (CodeError error in List)
				sb.Append(error.Text).AppendLine();
				return sb.ToString();
			}
		}
	}

	public class FindTextArgs
	{
		public int StartIndex;
		public int EndIndex;
		public string OpenBracket;
		public string CloseBracket;
		public FastString Text;
		public string FoundText;
	}
}
