/*
 * A resource of an AGI game: its number in its directory and its bytes. Pictures and views are
 * decoded into the nested Picture and View classes so the editors can change them; sounds and
 * logics stay plain bytes. Every resource gives the bytes a game writes back through Encode.
 */
using System;

namespace AGI
{
	public partial class Resource
	{
		private int index;
		private byte[] data;

		protected Resource()
		{
		}

		public Resource(int index, byte[] data)
		{
			this.index = index;
			this.data = data;
		}

		/// <summary>
		/// The resource number (0-255) in its directory.
		/// </summary>
		public int Index
		{
			get { return index; }
			set { index = value; }
		}

		/// <summary>
		/// The bytes to store in a volume.
		/// </summary>
		public virtual byte[] Encode()
		{
			return data;
		}
	}
}
