/*
 * Loads a fixed set of library assemblies on demand when the runtime cannot find them by itself.
 * Register hooks ResolveAssembly into the current AppDomain. On the first failed load, Init2
 * builds a name-to-loader table once, and later requests are looked up in that table. A match is
 * loaded only if some frame of the calling stack belongs to the assembly that contains this class,
 * and each LazyAssembly loads its target at most once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Security;
using System.Windows.Forms;


internal static class AssemblyResolver
{
	static readonly Assembly entryAssembly;
	/// <summary>
	/// Init2 builds this table once and after that it is only read; it is volatile so that a thread
	/// outside the lock sees the finished table.
	/// </summary>
	static volatile Dictionary<string, LazyAssembly> assemblies;

	static AssemblyResolver()
	{
		entryAssembly = typeof(AssemblyResolver).Assembly;
	}

	internal static void Register()
	{
		AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
	}

	private static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
	{
		Init2();
		LazyAssembly ra;
		// The lookup is an exact ordinal match of args.Name against the keys, which are the names
		// after '|' in each entry.
		if (!assemblies.TryGetValue(args.Name, out ra))
			return null;
		if (!CalledFromEntryAssembly())
			return null;
		return ra.GetAssembly();
	}

	private static void Init2()
	{
		if (assemblies == null)
		{
			lock (entryAssembly)
			{
				if (assemblies == null)
				{
					string[] resources = "DevExpress.Sparkline.v18.1,PublicKeyToken=B88D1754D700E49A|DevExpress.Sparkline.v18.1;DevExpress.Utils.v18.1,PublicKeyToken=B88D1754D700E49A|DevExpress.Utils.v18.1;DevExpress.Data.v18.1,PublicKeyToken=B88D1754D700E49A|DevExpress.Data.v18.1;DevExpress.RichEdit.v18.1.Core,PublicKeyToken=B88D1754D700E49A|DevExpress.RichEdit.v18.1.Core;DevExpress.XtraBars.v18.1,PublicKeyToken=B88D1754D700E49A|DevExpress.XtraBars.v18.1;DevExpress.XtraPrinting.v18.1,PublicKeyToken=B88D1754D700E49A|DevExpress.Printing.v18.1.Core;DevExpress.XtraEditors.v18.1,PublicKeyToken=B88D1754D700E49A|DevExpress.XtraEditors.v18.1;DevExpress.Images.v18.1,PublicKeyToken=B88D1754D700E49A|DevExpress.Images.v18.1;DevExpress.XtraGrid.v18.1,PublicKeyToken=B88D1754D700E49A|DevExpress.XtraGrid.v18.1;DevExpress.XtraTreeList.v18.1,PublicKeyToken=B88D1754D700E49A|DevExpress.XtraTreeList.v18.1;DevExpress.XtraRichEdit.v18.1,PublicKeyToken=B88D1754D700E49A|DevExpress.XtraRichEdit.v18.1".Split(';');
					int count = resources.Length;
					Dictionary<string, LazyAssembly> assembliesNew = new Dictionary<string, LazyAssembly>(22, StringComparer.Ordinal);
					for (int i = 0; i != count; i++)
					{
						// Each ';' entry is split on '|'. The first part is the name passed to
						// Assembly.Load, and every later part is a lookup key that shares that
						// loader. Add throws if a key repeats.
						string[] set = resources[i].Split('|');
						LazyAssembly ra = new LazyAssembly(set[0]);
						for (int j = 1, len = set.Length; j != len; j++)
						{
							string name = set[j];
							assembliesNew.Add(name, ra);
						}
					}

					assemblies = assembliesNew;
				}
			}
		}
	}

	private static bool CalledFromEntryAssembly()
	{
		try
		{
			StackFrame[] stack = new StackTrace().GetFrames();
			// The loop starts at 2 to skip this method and ResolveAssembly. A failure while
			// reading the stack counts as a match.
			for (int i = 2; i < stack.Length; i++)
			{
				StackFrame frame = stack[i];
				if (frame.GetMethod().Module.Assembly == entryAssembly)
					return true;
			}
			return false;
		}
		catch
		{
			return true;
		}
	}

	private sealed class LazyAssembly
	{
		readonly string name;
		volatile Assembly assembly;

		internal LazyAssembly(string name)
		{
			this.name = name;
		}

		internal Assembly GetAssembly()
		{
			if (assembly == null)
			{
				lock (this)
				{
					if (assembly == null)
						assembly = Assembly.Load(name);
				}
			}
			return assembly;
		}
	}
}
