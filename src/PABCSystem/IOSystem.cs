/*
 * Declares the console input and output contract: peeking, reading a symbol, typed reads that fill
 * a ref variable, skipping to the next line, and writing values, raw pointers or a line break.
 */
using System;
using System.Runtime.CompilerServices;
using System.Numerics;

namespace PABCSystem
{
	public interface IOSystem
	{
		int peek();
		char read_symbol();
		void read(ref Int32 x);
		void read(ref double x);
		void read(ref char x);
		void read(ref string x);
		void read(ref byte x);
		void read(ref sbyte x);
		void read(ref short x);
		void read(ref ushort x);
		void read(ref UInt32 x);
		void read(ref Int64 x);
		void read(ref UInt64 x);
		void read(ref float x);
		void read(ref bool x);
		void readln();
		void write(object obj);
		unsafe void write(void *p);
		void writeln();
	}//iface
}//ns
