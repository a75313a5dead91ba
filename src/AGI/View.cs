/*
 * An AGI v2 view: loops of cels, each cel a small run-length coded image. The header holds two
 * bytes, the loop count and the description's offset, then one offset per loop; a loop holds its
 * cel count and one offset per cel (from the loop's start); a cel holds its width, height, a byte
 * with the transparent colour (low nibble), the loop whose data it is (bits 4-6) and the mirror
 * flag (bit 7), then rows of runs (colour in the high nibble, length in the low one), each row
 * ended by 0. Loops that mirror another point at the same loop data, and so share its cels.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace AGI
{
	public partial class Resource
	{
		public class View : Resource
		{
			private byte[] header = new byte[] { 1, 1 };
			private ArrayList loops = new ArrayList();
			private string description;
			private bool isModified;

			/// <summary>
			/// A view with no loops.
			/// </summary>
			public View()
			{
			}

			/// <summary>
			/// Decodes a view resource; throws when the bytes are no view.
			/// </summary>
			public View(byte[] data)
			{
				try
				{
					header = new byte[] { data[0], data[1] };
					int loopCount = data[2];
					int descriptionOffset = data[3] | (data[4] << 8);
					if (loopCount == 0)
						throw new InvalidDataException("The view has no loops.");
					Hashtable loopsAt = new Hashtable();
					for (int i = 0; i < loopCount; i++)
					{
						int offset = data[5 + 2 * i] | (data[6 + 2 * i] << 8);
						if (!loopsAt.ContainsKey(offset))
							loopsAt[offset] = new Loop(this, data, offset);
						loops.Add(loopsAt[offset]);
					}
					if (descriptionOffset != 0)
					{
						int end = Array.IndexOf(data, (byte)0, descriptionOffset);
						if (end < 0)
							throw new InvalidDataException("The view's description has no end.");
						description = Encoding.GetEncoding(28591).GetString(data, descriptionOffset, end - descriptionOffset);
					}
				}
				catch (IndexOutOfRangeException e)
				{
					throw new InvalidDataException("The view ends before its data does.", e);
				}
			}

			public ArrayList Loops { get { return loops; } }

			public bool IsModified
			{
				get { return isModified; }
				set { isModified = value; }
			}

			/// <summary>
			/// The loop at the index, or null when there is none.
			/// </summary>
			public Loop GetLoop(int index)
			{
				if (index < 0 || index >= loops.Count)
					return null;
				return (Loop)loops[index];
			}

			public int AddLoop()
			{
				return InsertLoop(loops.Count);
			}

			/// <summary>
			/// Inserts a loop holding one cel; returns its index.
			/// </summary>
			public int InsertLoop(int index)
			{
				Loop loop = new Loop(this);
				loop.AddCel(6, 32);
				RenumberMirrors(index, 1);
				loops.Insert(index, loop);
				isModified = true;
				return index;
			}

			/// <summary>
			/// Removes a loop; returns how many are left. A loop that mirrored the removed one
			/// keeps its cels as they were shown there, no longer mirrored.
			/// </summary>
			public int DeleteLoop(int index)
			{
				Loop loop = (Loop)loops[index];
				loops.RemoveAt(index);
				int left = loops.IndexOf(loop);
				if (left >= 0 && loops.LastIndexOf(loop) == left)
				{
					// Numbered as before the removal; renumbered with the others below.
					int shown = left >= index ? left + 1 : left;
					foreach (Cel cel in loop.Cels)
					{
						if (cel.IsMirrored && cel.MirrorOf != shown)
							cel.Flip();
						cel.IsMirrored = false;
						cel.MirrorOf = shown;
					}
				}
				RenumberMirrors(index, -1);
				isModified = true;
				return loops.Count;
			}

			private void RenumberMirrors(int from, int by)
			{
				ArrayList seen = new ArrayList();
				foreach (Loop loop in loops)
				{
					if (seen.Contains(loop))
						continue;
					seen.Add(loop);
					foreach (Cel cel in loop.Cels)
						if (cel.MirrorOf >= from + (by < 0 ? 1 : 0))
							cel.MirrorOf += by;
				}
			}

			/// <summary>
			/// The view resource's bytes; the view counts as saved afterwards.
			/// </summary>
			public override byte[] Encode()
			{
				MemoryStream stream = new MemoryStream();
				stream.Write(header, 0, 2);
				stream.WriteByte((byte)loops.Count);
				stream.Write(new byte[2 + 2 * loops.Count], 0, 2 + 2 * loops.Count);
				Hashtable offsets = new Hashtable();
				for (int i = 0; i < loops.Count; i++)
				{
					if (!offsets.ContainsKey(loops[i]))
					{
						offsets[loops[i]] = (int)stream.Position;
						((Loop)loops[i]).Encode(stream);
					}
					WriteWord(stream, 5 + 2 * i, (int)offsets[loops[i]]);
				}
				if (description != null)
				{
					WriteWord(stream, 3, (int)stream.Position);
					byte[] text = Encoding.GetEncoding(28591).GetBytes(description);
					stream.Write(text, 0, text.Length);
					stream.WriteByte(0);
				}
				isModified = false;
				return stream.ToArray();
			}

			private static void WriteWord(MemoryStream stream, int at, int value)
			{
				byte[] buffer = stream.GetBuffer();
				buffer[at] = (byte)value;
				buffer[at + 1] = (byte)(value >> 8);
			}

			public class Loop
			{
				private View view;
				private ArrayList cels = new ArrayList();

				internal Loop(View view)
				{
					this.view = view;
				}

				internal Loop(View view, byte[] data, int offset)
				{
					this.view = view;
					int count = data[offset];
					for (int i = 0; i < count; i++)
						cels.Add(new Cel(view, data, offset + (data[offset + 1 + 2 * i] | (data[offset + 2 + 2 * i] << 8))));
				}

				public ArrayList Cels { get { return cels; } }

				/// <summary>
				/// The cel at the index, or null when there is none.
				/// </summary>
				public Cel GetCel(int index)
				{
					if (index < 0 || index >= cels.Count)
						return null;
					return (Cel)cels[index];
				}

				public int AddCel(int width, int height)
				{
					return InsertCel(cels.Count, width, height);
				}

				/// <summary>
				/// Inserts a blank cel of the given size; returns its index.
				/// </summary>
				public int InsertCel(int index, int width, int height)
				{
					cels.Insert(index, new Cel(view, width, height));
					view.isModified = true;
					return index;
				}

				/// <summary>
				/// Removes a cel; returns how many are left.
				/// </summary>
				public int DeleteCel(int index)
				{
					cels.RemoveAt(index);
					view.isModified = true;
					return cels.Count;
				}

				internal void Encode(MemoryStream stream)
				{
					int start = (int)stream.Position;
					stream.WriteByte((byte)cels.Count);
					stream.Write(new byte[2 * cels.Count], 0, 2 * cels.Count);
					for (int i = 0; i < cels.Count; i++)
					{
						WriteWord(stream, start + 1 + 2 * i, (int)stream.Position - start);
						((Cel)cels[i]).Encode(stream);
					}
				}
			}

			public class Cel
			{
				private View view;
				private int width, height;
				private byte[] pixels;
				private byte transparent;
				private bool isMirrored;
				private int mirrorOf;
				private CelScreen screen;

				internal Cel(View view, int width, int height)
				{
					this.view = view;
					this.width = width;
					this.height = height;
					pixels = new byte[width * height];
					screen = new CelScreen(this);
				}

				internal Cel(View view, byte[] data, int offset)
				{
					this.view = view;
					width = data[offset];
					height = data[offset + 1];
					transparent = (byte)(data[offset + 2] & 0x0F);
					mirrorOf = (data[offset + 2] >> 4) & 0x07;
					isMirrored = (data[offset + 2] & 0x80) != 0;
					pixels = new byte[width * height];
					int pos = offset + 3;
					for (int y = 0; y < height; y++)
					{
						int x = 0;
						for (byte run; (run = data[pos++]) != 0; )
							for (int n = 0; n < (run & 0x0F); n++, x++)
								if (x < width)
									pixels[y * width + x] = (byte)(run >> 4);
						for (; x < width; x++)
							pixels[y * width + x] = transparent;
					}
					screen = new CelScreen(this);
				}

				public System.Drawing.Color TransparentColor { get { return Color.Palette[transparent]; } }

				public bool IsMirrored
				{
					get { return isMirrored; }
					set { isMirrored = value; }
				}

				/// <summary>
				/// The loop whose data the cel is; in the others it shows mirrored.
				/// </summary>
				public int MirrorOf
				{
					get { return mirrorOf; }
					set { mirrorOf = value; }
				}

				public CelScreen Screen { get { return screen; } }

				/// <summary>
				/// Mirrors the cel left to right.
				/// </summary>
				public void Flip()
				{
					for (int y = 0; y < height; y++)
						Array.Reverse(pixels, y * width, width);
					screen.EndDraw();
				}

				/// <summary>
				/// Rows of runs of at most 15 pixels, the transparent run at a row's end left
				/// out, each row ended by 0.
				/// </summary>
				internal void Encode(MemoryStream stream)
				{
					stream.WriteByte((byte)width);
					stream.WriteByte((byte)height);
					stream.WriteByte((byte)((isMirrored ? 0x80 : 0) | (mirrorOf << 4) | transparent));
					for (int y = 0; y < height; y++)
					{
						int end = width;
						while (end > 0 && pixels[y * width + end - 1] == transparent)
							end--;
						for (int x = 0; x < end; )
						{
							byte color = pixels[y * width + x];
							int run = 0;
							while (x < end && run < 15 && pixels[y * width + x] == color)
							{
								x++;
								run++;
							}
							stream.WriteByte((byte)((color << 4) | run));
						}
						stream.WriteByte(0);
					}
				}

				/// <summary>
				/// The cel's image as a bitmap, and painting on it.
				/// </summary>
				public class CelScreen
				{
					private Cel cel;
					private Bitmap bitmap;

					internal CelScreen(Cel cel)
					{
						this.cel = cel;
						bitmap = new Bitmap(Math.Max(cel.width, 1), Math.Max(cel.height, 1), PixelFormat.Format32bppArgb);
						EndDraw();
					}

					public Bitmap Bitmap { get { return bitmap; } }

					public void BeginDraw()
					{
					}

					/// <summary>
					/// Sets one pixel; a point outside the cel does nothing.
					/// </summary>
					public void Plot(Point point, Color color)
					{
						if (point.X < 0 || point.Y < 0 || point.X >= cel.width || point.Y >= cel.height)
							return;
						cel.pixels[point.Y * cel.width + point.X] = color.ColorIndex;
						cel.view.isModified = true;
					}

					/// <summary>
					/// Rebuilds the bitmap from the cel's pixels.
					/// </summary>
					public void EndDraw()
					{
						if (cel.pixels.Length > 0)
							Drawing.Picture.Render(cel.pixels, bitmap);
					}
				}
			}
		}
	}
}
