/*
 * An AGI v2 picture: a list of drawing commands, each a command byte (F0-FA) followed by its
 * argument bytes (below F0), ended by FF. Decoding turns each command into a Command object that
 * keeps its points; Encode writes them back in the same form, so a decoded picture encodes to the
 * bytes it came from.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;

namespace AGI
{
	public partial class Resource
	{
		public class Picture : Resource
		{
			/// <summary>
			/// The size of both screens.
			/// </summary>
			public static Size Size { get { return new Size(160, 168); } }

			private ArrayList commandStack = new ArrayList();
			private Drawing.Picture screen = new Drawing.Picture();
			private bool isModified;

			/// <summary>
			/// An empty picture.
			/// </summary>
			public Picture()
			{
			}

			/// <summary>
			/// Decodes a picture resource; throws when the bytes are no picture.
			/// </summary>
			public Picture(byte[] data)
			{
				int pos = 0;
				bool splatter = false;
				while (true)
				{
					if (pos >= data.Length)
						throw new InvalidDataException("The picture has no end command (FF).");
					byte code = data[pos++];
					if (code == 0xFF)
						break;
					int start = pos;
					while (pos < data.Length && data[pos] < 0xF0)
						pos++;
					byte[] args = new byte[pos - start];
					Array.Copy(data, start, args, 0, args.Length);
					Command command = Command.Decode(code, args, splatter, start - 1);
					if (command is Command.PenStyle)
						splatter = (((Command.PenStyle)command).Style & 0x20) != 0;
					commandStack.Add(command);
				}
			}

			public ArrayList CommandStack { get { return commandStack; } }

			/// <summary>
			/// The screens the editor draws the commands on.
			/// </summary>
			public Drawing.Picture Screen { get { return screen; } }

			public bool IsModified
			{
				get { return isModified; }
				set { isModified = value; }
			}

			public void AddCommand(Command command, int index)
			{
				commandStack.Insert(index, command);
				isModified = true;
			}

			public void RemoveCommand(int index)
			{
				commandStack.RemoveAt(index);
				isModified = true;
			}

			public void RemoveCommand(Command command)
			{
				commandStack.Remove(command);
				isModified = true;
			}

			/// <summary>
			/// Replaces each command by its shorter form and drops colour commands that the next
			/// colour command of the same screen overrides before anything is drawn. Returns how
			/// many changes were made; what is drawn stays the same.
			/// </summary>
			public int Optimize()
			{
				int changes = 0;
				for (int i = 0; i < commandStack.Count; i++)
				{
					Command[] shorter = ((Command)commandStack[i]).Optimize();
					if (shorter != null)
					{
						commandStack.RemoveAt(i);
						commandStack.InsertRange(i, shorter);
						changes++;
					}
				}
				for (int i = commandStack.Count - 2; i >= 0; i--)
				{
					Command command = (Command)commandStack[i], next = (Command)commandStack[i + 1];
					if ((IsVisualSwitch(command) && IsVisualSwitch(next)) || (IsPrioritySwitch(command) && IsPrioritySwitch(next)))
					{
						commandStack.RemoveAt(i);
						changes++;
					}
				}
				if (changes > 0)
					isModified = true;
				return changes;
			}

			private static bool IsVisualSwitch(Command command)
			{
				return command is Command.VisualColor || command is Command.DisableVisual;
			}

			private static bool IsPrioritySwitch(Command command)
			{
				return command is Command.PriorityColor || command is Command.DisablePriority;
			}

			/// <summary>
			/// The picture resource's bytes; the picture counts as saved afterwards.
			/// </summary>
			public override byte[] Encode()
			{
				MemoryStream stream = new MemoryStream();
				foreach (Command command in commandStack)
					command.Encode(stream);
				stream.WriteByte(0xFF);
				isModified = false;
				return stream.ToArray();
			}

			/// <summary>
			/// A drawing command and the points it draws through.
			/// </summary>
			public abstract class Command
			{
				private ArrayList pointList = new ArrayList();

				public ArrayList PointList { get { return pointList; } }

				public void AddPoint(Point point)
				{
					pointList.Add(point);
				}

				/// <summary>
				/// Removes the last point, if any.
				/// </summary>
				public void UndoPoint()
				{
					if (pointList.Count > 0)
						pointList.RemoveAt(pointList.Count - 1);
				}

				public abstract void Draw(Drawing.Picture picture);

				/// <summary>
				/// Commands that draw the same in fewer bytes, or null when nothing is gained.
				/// </summary>
				public virtual Command[] Optimize()
				{
					return null;
				}

				internal abstract void Encode(Stream stream);

				protected Point PointAt(int index)
				{
					return (Point)pointList[index];
				}

				/// <summary>
				/// Draws lines through the points in order; a single point is plotted.
				/// </summary>
				protected void DrawPolyline(Drawing.Picture picture)
				{
					if (pointList.Count == 1)
						picture.DrawLine(PointAt(0), PointAt(0));
					for (int i = 1; i < pointList.Count; i++)
						picture.DrawLine(PointAt(i - 1), PointAt(i));
				}

				protected void WritePoints(Stream stream, int code)
				{
					stream.WriteByte((byte)code);
					foreach (Point point in pointList)
					{
						stream.WriteByte((byte)point.X);
						stream.WriteByte((byte)point.Y);
					}
				}

				/// <summary>
				/// Builds the command for a command byte and its argument bytes; splatter tells
				/// whether the pen in effect reads a pattern byte before each plot.
				/// </summary>
				internal static Command Decode(byte code, byte[] args, bool splatter, int offset)
				{
					switch (code)
					{
						case 0xF0: return new VisualColor(new Color(ArgAt(args, 0, offset)));
						case 0xF1: return new DisableVisual();
						case 0xF2: return new PriorityColor(new Color(ArgAt(args, 0, offset)));
						case 0xF3: return new DisablePriority();
						case 0xF4: return ReadCorner(new YCorner(), args, offset);
						case 0xF5: return ReadCorner(new XCorner(), args, offset);
						case 0xF6: return ReadPairs(new AbsoluteLine(), args, offset);
						case 0xF7:
						{
							RelativeLine line = new RelativeLine();
							if (args.Length < 2)
								throw new InvalidDataException(string.Format("The relative line at {0} has no start point.", offset));
							Point point = new Point(args[0], args[1]);
							line.AddPoint(point);
							for (int i = 2; i < args.Length; i++)
							{
								int dx = (args[i] >> 4) & 7, dy = args[i] & 7;
								point.X += (args[i] & 0x80) != 0 ? -dx : dx;
								point.Y += (args[i] & 0x08) != 0 ? -dy : dy;
								line.AddPoint(point);
							}
							return line;
						}
						case 0xF8: return ReadPairs(new Fill(), args, offset);
						case 0xF9: return new PenStyle(ArgAt(args, 0, offset));
						case 0xFA:
						{
							PenPlot plot = new PenPlot(splatter);
							int size = splatter ? 3 : 2;
							if (args.Length % size != 0)
								throw new InvalidDataException(string.Format("The pen plot at {0} has an incomplete point.", offset));
							for (int i = 0; i < args.Length; i += size)
							{
								if (splatter)
									plot.Patterns.Add(args[i]);
								plot.AddPoint(new Point(args[i + size - 2], args[i + size - 1]));
							}
							return plot;
						}
					}
					throw new InvalidDataException(string.Format("Unknown picture command {0:X2} at {1}.", code, offset));
				}

				private static byte ArgAt(byte[] args, int index, int offset)
				{
					if (args.Length != index + 1)
						throw new InvalidDataException(string.Format("The command at {0} takes one argument.", offset));
					return args[index];
				}

				private static Command ReadPairs(Command command, byte[] args, int offset)
				{
					if (args.Length % 2 != 0)
						throw new InvalidDataException(string.Format("The command at {0} has an incomplete point.", offset));
					for (int i = 0; i < args.Length; i += 2)
						command.AddPoint(new Point(args[i], args[i + 1]));
					return command;
				}

				/// <summary>
				/// A corner's start point, then one coordinate per turn: X corners move along x
				/// first, Y corners along y.
				/// </summary>
				private static Command ReadCorner(Command command, byte[] args, int offset)
				{
					if (args.Length < 2)
						throw new InvalidDataException(string.Format("The corner at {0} has no start point.", offset));
					Point point = new Point(args[0], args[1]);
					command.AddPoint(point);
					bool alongX = command is XCorner;
					for (int i = 2; i < args.Length; i++, alongX = !alongX)
					{
						if (alongX) point.X = args[i]; else point.Y = args[i];
						command.AddPoint(point);
					}
					return command;
				}

				/// <summary>
				/// Switches a screen on in a colour: the command byte, then the colour.
				/// </summary>
				public abstract class ColorCommand : Command
				{
					private Color color;
					private byte code;

					protected ColorCommand(Color color, byte code)
					{
						this.color = color;
						this.code = code;
					}

					public Color Color
					{
						get { return color; }
						set { color = value; }
					}

					internal override void Encode(Stream stream)
					{
						stream.WriteByte(code);
						stream.WriteByte(color.ColorIndex);
					}
				}

				public class VisualColor : ColorCommand
				{
					public VisualColor(Color color) : base(color, 0xF0)
					{
					}

					public override void Draw(Drawing.Picture picture)
					{
						picture.SetVisual(true, Color.ColorIndex);
					}
				}

				public class DisableVisual : Command
				{
					public override void Draw(Drawing.Picture picture)
					{
						picture.SetVisual(false, 0);
					}

					internal override void Encode(Stream stream)
					{
						stream.WriteByte(0xF1);
					}
				}

				public class PriorityColor : ColorCommand
				{
					public PriorityColor(Color color) : base(color, 0xF2)
					{
					}

					public override void Draw(Drawing.Picture picture)
					{
						picture.SetPriority(true, Color.ColorIndex);
					}
				}

				public class DisablePriority : Command
				{
					public override void Draw(Drawing.Picture picture)
					{
						picture.SetPriority(false, 0);
					}

					internal override void Encode(Stream stream)
					{
						stream.WriteByte(0xF3);
					}
				}

				/// <summary>
				/// Lines that turn at each point, the first one vertical.
				/// </summary>
				public class YCorner : Command
				{
					public override void Draw(Drawing.Picture picture)
					{
						DrawPolyline(picture);
					}

					internal override void Encode(Stream stream)
					{
						EncodeCorner(stream, 0xF4, false);
					}
				}

				/// <summary>
				/// Lines that turn at each point, the first one horizontal.
				/// </summary>
				public class XCorner : Command
				{
					public override void Draw(Drawing.Picture picture)
					{
						DrawPolyline(picture);
					}

					internal override void Encode(Stream stream)
					{
						EncodeCorner(stream, 0xF5, true);
					}
				}

				protected void EncodeCorner(Stream stream, int code, bool alongX)
				{
					stream.WriteByte((byte)code);
					for (int i = 0; i < pointList.Count; i++)
					{
						Point point = PointAt(i);
						if (i == 0)
						{
							stream.WriteByte((byte)point.X);
							stream.WriteByte((byte)point.Y);
						}
						else
							stream.WriteByte((byte)((i % 2 == 1) == alongX ? point.X : point.Y));
					}
				}

				public class AbsoluteLine : Command
				{
					public AbsoluteLine()
					{
					}

					public AbsoluteLine(Point start)
					{
						AddPoint(start);
					}

					public override void Draw(Drawing.Picture picture)
					{
						DrawPolyline(picture);
					}

					internal override void Encode(Stream stream)
					{
						WritePoints(stream, 0xF6);
					}

					/// <summary>
					/// The same lines as a corner when they turn at right angles in turn, else as a
					/// relative line when no step is longer than 7.
					/// </summary>
					public override Command[] Optimize()
					{
						if (PointList.Count < 2)
							return null;
						Command shorter = null;
						if (Turns(true))
							shorter = new XCorner();
						else if (Turns(false))
							shorter = new YCorner();
						else if (ShortSteps())
							shorter = new RelativeLine();
						if (shorter == null)
							return null;
						shorter.PointList.AddRange(PointList);
						return new Command[] { shorter };
					}

					private bool Turns(bool alongX)
					{
						for (int i = 1; i < PointList.Count; i++, alongX = !alongX)
						{
							Point from = PointAt(i - 1), to = PointAt(i);
							if (alongX ? from.Y != to.Y : from.X != to.X)
								return false;
						}
						return true;
					}

					private bool ShortSteps()
					{
						for (int i = 1; i < PointList.Count; i++)
							if (Math.Abs(PointAt(i).X - PointAt(i - 1).X) > 7 || Math.Abs(PointAt(i).Y - PointAt(i - 1).Y) > 7)
								return false;
						return true;
					}
				}

				/// <summary>
				/// A start point and steps of at most 7 on each axis, one byte each.
				/// </summary>
				public class RelativeLine : Command
				{
					public override void Draw(Drawing.Picture picture)
					{
						DrawPolyline(picture);
					}

					internal override void Encode(Stream stream)
					{
						stream.WriteByte(0xF7);
						for (int i = 0; i < PointList.Count; i++)
						{
							Point point = PointAt(i);
							if (i == 0)
							{
								stream.WriteByte((byte)point.X);
								stream.WriteByte((byte)point.Y);
								continue;
							}
							int dx = point.X - PointAt(i - 1).X, dy = point.Y - PointAt(i - 1).Y;
							stream.WriteByte((byte)((dx < 0 ? 0x80 : 0) | (Math.Abs(dx) << 4) | (dy < 0 ? 0x08 : 0) | Math.Abs(dy)));
						}
					}
				}

				public class Fill : Command
				{
					public Fill()
					{
					}

					public Fill(Point start)
					{
						AddPoint(start);
					}

					public override void Draw(Drawing.Picture picture)
					{
						foreach (Point point in PointList)
							picture.Fill(point);
					}

					internal override void Encode(Stream stream)
					{
						WritePoints(stream, 0xF8);
					}
				}

				/// <summary>
				/// Sets the pen: bits 0-2 its size, bit 4 rectangle instead of circle, bit 5
				/// splatter instead of solid.
				/// </summary>
				public class PenStyle : Command
				{
					private byte style;

					public PenStyle(byte style)
					{
						this.style = style;
					}

					public byte Style { get { return style; } }

					public override void Draw(Drawing.Picture picture)
					{
						picture.SetPen(style);
					}

					internal override void Encode(Stream stream)
					{
						stream.WriteByte(0xF9);
						stream.WriteByte(style);
					}
				}

				/// <summary>
				/// Plots the pen at each point; with a splatter pen each point has a pattern byte.
				/// </summary>
				public class PenPlot : Command
				{
					private ArrayList patterns;

					public PenPlot(bool splatter)
					{
						patterns = splatter ? new ArrayList() : null;
					}

					public ArrayList Patterns { get { return patterns; } }

					public override void Draw(Drawing.Picture picture)
					{
						for (int i = 0; i < PointList.Count; i++)
							picture.PlotPen(PointAt(i), patterns != null && i < patterns.Count ? (byte)patterns[i] : (byte)0);
					}

					internal override void Encode(Stream stream)
					{
						stream.WriteByte(0xFA);
						for (int i = 0; i < PointList.Count; i++)
						{
							if (patterns != null)
								stream.WriteByte(i < patterns.Count ? (byte)patterns[i] : (byte)0);
							stream.WriteByte((byte)PointAt(i).X);
							stream.WriteByte((byte)PointAt(i).Y);
						}
					}
				}
			}
		}
	}
}
