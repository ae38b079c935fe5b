/*
 * Persists a whole database schema as Brotli-compressed XML and reads it back. DatabaseSchemaMeta
 * holds the header fields of version, creation time and apps. DatabaseSchema extends it with the
 * object lists and shares the root name Database, so a saved file has the root element both
 * serializers expect. Each type keeps its own static serializer and sends Load, and Save for the
 * full schema, through BrotliXmlStore, which streams XML through a Brotli layer to or from disk.
 */
using lanroVio;
using System.ComponentModel;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using BrotliStream = BrotliSharpLib.BrotliStream;

namespace GarsaRa.Schema;

[XmlRoot("Database")]
public class DatabaseSchemaMeta {
	private static readonly XmlSerializer<DatabaseSchemaMeta> Serializer = new();

	[XmlIgnore]
	public required Version Version { get; set; }

	/// <summary>
	/// Version is XML-ignored and stored as its text; Version.Parse throws on a malformed
	/// attribute, so loading fails instead of falling back to a default.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XmlAttribute("Version")]
	public string VersionText {
		get => Version.ToString();
		set => Version = Version.Parse(value);
	}

	[XmlIgnore]
	public required DateTimeOffset CreatedAt { get; set; }

	/// <summary>
	/// XmlSerializer on .NET Framework has no DateTimeOffset form, so it is written round-trip ("o").
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XmlAttribute("CreatedAt")]
	public string CreatedAtText {
		get => CreatedAt.ToString("o");
		// The invariant culture lets the round-trip text from the getter parse back the same on
		// any machine, offset included.
		set => CreatedAt = DateTimeOffset.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
	}

	[XmlArrayItem("App")]
	public required List<AppInfo> Apps { get; set; }

	/// <summary>
	/// Reads the file into the header type, which has only the version, time and apps; returns null
	/// when the file is missing.
	/// </summary>
	public static DatabaseSchemaMeta? Load(String path) => BrotliXmlStore.Load(Serializer, path);
}

[XmlRoot("Database")]
public sealed class DatabaseSchema : DatabaseSchemaMeta {
	private static readonly XmlSerializer<DatabaseSchema> Serializer = new();

	public required DatabaseChangeTrackingSchema ChangeTracking { get; set; }

	[XmlArrayItem("Table")]
	public required List<TableSchema> Tables { get; set; }

	[XmlArrayItem("Index")]
	public required List<IndexSchema> Indexes { get; set; }

	[XmlArrayItem("Constraint")]
	public required List<ConstraintSchema> Constraints { get; set; }

	[XmlArrayItem("ForeignKey")]
	public required List<ForeignKeySchema> ForeignKeys { get; set; }

	[XmlArrayItem("View")]
	public required List<ViewSchema> Views { get; set; }

	[XmlArrayItem("Procedure")]
	public required List<ProcedureSchema> Procedures { get; set; }

	[XmlArrayItem("Function")]
	public required List<FunctionSchema> Functions { get; set; }

	[XmlArrayItem("Trigger")]
	public required List<TriggerSchema> Triggers { get; set; }

	/// <summary>
	/// new hides the base Load so this one returns the full DatabaseSchema; a missing file still
	/// gives null.
	/// </summary>
	public static new DatabaseSchema? Load(String path) => BrotliXmlStore.Load(Serializer, path);

	public void Save(String path) => BrotliXmlStore.Save(Serializer, this, path);
}

internal static class BrotliXmlStore {
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static void Save<T>(XmlSerializer<T> serializer, T obj, string path) where T : class	{
		// GetDirectoryName is null or empty for a bare file name or a root, and then no directory
		// is created.
		String? dir = Path.GetDirectoryName(path);
		if(!String.IsNullOrWhiteSpace(dir)) {
			Directory.CreateDirectory(dir);
		}

		// No BOM, indentation or XML declaration, so only the bare document is compressed.
		XmlWriterSettings xmlSettings = new XmlWriterSettings {
			Encoding = new System.Text.UTF8Encoding(false),
			Indent = false,
			OmitXmlDeclaration = true
		};

		// The XmlWriter wraps the Brotli stream, which wraps the file. The using declarations
		// dispose them in reverse order, so the writer flushes into Brotli before Brotli finishes
		// and the file closes.
		using var fs = File.Create(path);
		using var br = new BrotliStream(fs, CompressionMode.Compress);
		using var xw = XmlWriter.Create(br, xmlSettings);

		serializer.Serialize(xw, obj, null);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static T? Load<T>(XmlSerializer<T> serializer, string path) where T : class {
		// A missing file gives null rather than an exception, but a present yet corrupt file can
		// still throw while decompressing or deserializing.
		if(!File.Exists(path)) {
			return null;
		}

		using var fs = File.OpenRead(path);
		using var br = new BrotliStream(fs, CompressionMode.Decompress);
		return (T)serializer.Deserialize(br);
	}
}
