// Stand-in for the PABCSystem runtime that the game was compiled against. That runtime is not
// served by any registry, so this file gives only the members the game calls: console reads and
// writes through IOSystem, Random, the config table and typed files of fixed-size records.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace PABCSystem
{
	/// <summary>
	/// A file of fixed-size records. A string field is one length byte followed by its declared
	/// size in bytes of Windows-1251 text, padded with zeros.
	/// </summary>
	public class TypedFile
	{
		public Type ElementType;
		
		public int RecordSize;
		
		public int[] FieldSizes;
		
		public string Name;
		
		public FileStream Stream;
	}//class
	
	/// <summary>
	/// Console input and output. Input is read a line at a time, and peek and read_symbol are
	/// served from that line, with '\n' standing for its end.
	/// </summary>
	public class ConsoleIOSystem : IOSystem
	{
		string line;
		
		int position;
		
		/// <summary>
		/// Reads a new line when the current one is used up. False at the end of input.
		/// </summary>
		bool Fill()
		{
			if (line == null)
			{
				line = Console.In.ReadLine();
				position = 0;
			}
			return line != null;
		}
		
		public int peek()
		{
			if (!Fill())
				return -1;
			return position < line.Length ? line[position] : '\n';
		}
		
		public char read_symbol()
		{
			int c = peek();
			if (c == -1)
				return '\0';
			if (position < line.Length)
				position++;
			else
				line = null;
			return (char) c;
		}
		
		/// <summary>
		/// Skips blanks and line ends, then takes the characters up to the next blank or line end.
		/// </summary>
		string Token()
		{
			while (peek() == ' ' || peek() == '\t' || peek() == '\n')
				read_symbol();
			var token = new StringBuilder();
			while (peek() != -1 && peek() != ' ' && peek() != '\t' && peek() != '\n')
				token.Append(read_symbol());
			return token.ToString();
		}
		
		public void read(ref Int32 x) { x = Int32.Parse(Token(), CultureInfo.InvariantCulture); }
		public void read(ref double x) { x = double.Parse(Token(), CultureInfo.InvariantCulture); }
		public void read(ref char x) { x = read_symbol(); }
		public void read(ref byte x) { x = byte.Parse(Token(), CultureInfo.InvariantCulture); }
		public void read(ref sbyte x) { x = sbyte.Parse(Token(), CultureInfo.InvariantCulture); }
		public void read(ref short x) { x = short.Parse(Token(), CultureInfo.InvariantCulture); }
		public void read(ref ushort x) { x = ushort.Parse(Token(), CultureInfo.InvariantCulture); }
		public void read(ref UInt32 x) { x = UInt32.Parse(Token(), CultureInfo.InvariantCulture); }
		public void read(ref Int64 x) { x = Int64.Parse(Token(), CultureInfo.InvariantCulture); }
		public void read(ref UInt64 x) { x = UInt64.Parse(Token(), CultureInfo.InvariantCulture); }
		public void read(ref float x) { x = float.Parse(Token(), CultureInfo.InvariantCulture); }
		public void read(ref bool x) { x = bool.Parse(Token()); }
		
		/// <summary>
		/// Takes the rest of the current line, without its end.
		/// </summary>
		public void read(ref string x)
		{
			x = Fill() ? line.Substring(position) : "";
			if (line != null)
				position = line.Length;
		}
		
		/// <summary>
		/// Drops the rest of the current line with its end.
		/// </summary>
		public void readln()
		{
			Fill();
			line = null;
		}
		
		public void write(object obj)
		{
			Console.Out.Write(obj);
		}
		
		public unsafe void write(void *p)
		{
			Console.Out.Write(((IntPtr) p).ToString("X"));
		}
		
		public void writeln()
		{
			Console.Out.WriteLine();
		}
	}//class
	
	public static class PABCSystem
	{
		public static IOSystem CurrentIO;
		
		public static bool IsConsoleApplication;
		
		public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();
		
		static Random generator = new Random();
		
		/// <summary>
		/// Writes the parts one after another, then a line end.
		/// </summary>
		public static void Writeln(params object[] parts)
		{
			foreach (object part in parts)
				CurrentIO.write(part);
			CurrentIO.writeln();
		}
		
		public static void Read(ref int x)
		{
			CurrentIO.read(ref x);
		}
		
		public static void Read(ref string x)
		{
			CurrentIO.read(ref x);
		}
		
		public static void Readln()
		{
			CurrentIO.readln();
		}
		
		/// <summary>
		/// A random number from 0 to n - 1.
		/// </summary>
		public static int Random(int n)
		{
			return generator.Next(n);
		}
		
		public static void TypedFileInit(ref TypedFile f, Type elementType, int recordSize, int[] fieldSizes)
		{
			f = new TypedFile { ElementType = elementType, RecordSize = recordSize, FieldSizes = fieldSizes };
		}
		
		public static void Assign(TypedFile f, string name)
		{
			f.Name = name;
		}
		
		public static void Reset(TypedFile f)
		{
			Close(f);
			f.Stream = new FileStream(f.Name, FileMode.Open, FileAccess.Read);
		}
		
		public static bool Eof(TypedFile f)
		{
			return f.Stream.Position >= f.Stream.Length;
		}
		
		public static void Close(TypedFile f)
		{
			f.Stream?.Dispose();
			f.Stream = null;
		}
		
		/// <summary>
		/// Reads one record: a string for a file of strings, else a boxed record of the file's type
		/// with its string fields filled in the order they are declared.
		/// </summary>
		public static object TypedFileRead(TypedFile f)
		{
			var record = new byte[f.RecordSize];
			f.Stream.ReadExactly(record);
			var encoding = Encoding.GetEncoding(1251);
			var strings = new List<string>();
			int offset = 0;
			foreach (int size in f.FieldSizes)
			{
				strings.Add(encoding.GetString(record, offset + 1, Math.Min(record[offset], size)));
				offset += size + 1;
			}
			if (f.ElementType == typeof(string))
				return strings[0];
			object result = Activator.CreateInstance(f.ElementType);
			var fields = f.ElementType.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(field => field.FieldType == typeof(string)).OrderBy(field => field.MetadataToken);
			int index = 0;
			foreach (FieldInfo field in fields)
				field.SetValue(result, strings[index++]);
			return result;
		}
	}//class
}//ns

namespace PABCSystem_implementation______
{
	/// <summary>
	/// The runtime's set-up: the console for reads and writes, and Windows-1251 for typed files.
	/// </summary>
	public static class PABCSystem_implementation______
	{
		public static void ah()
		{
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
			PABCSystem.PABCSystem.CurrentIO = new PABCSystem.ConsoleIOSystem();
		}
	}//class
}//ns

namespace PABCExtensions_implementation______
{
	/// <summary>
	/// The extensions unit's set-up, which has nothing to do here.
	/// </summary>
	public static class PABCExtensions_implementation______
	{
		public static void aj()
		{
		}
	}//class
}//ns
