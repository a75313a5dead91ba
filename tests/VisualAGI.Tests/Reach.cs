using System;
using System.Reflection;
using Xunit;

// Windows Forms under Mono wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VisualAGI.Tests
{
	/// <summary>
	/// Reaches the private handlers and fields of the program's forms, as its menus and mouse do.
	/// </summary>
	internal static class Reach
	{
		private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		public static object Call(object target, string method, params object[] args)
		{
			try
			{
				return target.GetType().GetMethod(method, All).Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		public static void Click(object form, string handler)
		{
			Call(form, handler, form, EventArgs.Empty);
		}

		public static T Field<T>(object target, string field)
		{
			return (T)target.GetType().GetField(field, All).GetValue(target);
		}

		public static void Set(object target, string field, object value)
		{
			target.GetType().GetField(field, All).SetValue(target, value);
		}

		/// <summary>Reads a file as another program would while an editor still holds it open.</summary>
		public static byte[] ReadShared(string path)
		{
			using (System.IO.FileStream stream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
			{
				byte[] data = new byte[stream.Length];
				stream.Read(data, 0, data.Length);
				return data;
			}
		}
	}
}
