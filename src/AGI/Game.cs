/*
 * An AGI v2 game on disk: four directories (LOGDIR, PICDIR, VIEWDIR, SNDDIR) of 3-byte entries,
 * one per resource number, each naming a volume (top nibble) and a 20-bit offset into that
 * volume's VOL.n file, FFFFFF for none; at the offset a 5-byte header (12 34, volume, length low
 * and high) comes before the resource's bytes. The game keeps its volumes by number, each with
 * its resources by type and number, and Save writes them all back.
 */
using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;

namespace AGI
{
	/// <summary>
	/// A volume's resources of one type, by number.
	/// </summary>
	public class ResourceArray : IEnumerable
	{
		private SortedList resources = new SortedList();

		/// <summary>
		/// The resource with that number, or null.
		/// </summary>
		public Resource this[int number]
		{
			get { return (Resource)resources[number]; }
		}

		internal void Add(Resource resource)
		{
			resources[resource.Index] = resource;
		}

		public void Remove(Resource resource)
		{
			resources.Remove(resource.Index);
		}

		internal bool Contains(Resource resource)
		{
			return resources.ContainsValue(resource);
		}

		public IEnumerator GetEnumerator()
		{
			return resources.Values.GetEnumerator();
		}
	}

	/// <summary>
	/// One VOL.n file's resources.
	/// </summary>
	public class Volume
	{
		private int index;
		private ResourceArray pictures = new ResourceArray(), views = new ResourceArray(), sounds = new ResourceArray(), logics = new ResourceArray();

		/// <summary>
		/// The n of VOL.n, given when the volume is added to a game.
		/// </summary>
		public int Index
		{
			get { return index; }
			set { index = value; }
		}

		public ResourceArray Pictures { get { return pictures; } }
		public ResourceArray Views { get { return views; } }
		public ResourceArray Sounds { get { return sounds; } }
		public ResourceArray Logics { get { return logics; } }
	}

	/// <summary>
	/// A game's volumes, by number.
	/// </summary>
	public class VolumeArray : IEnumerable
	{
		private SortedList volumes = new SortedList();

		/// <summary>
		/// The volume with that number, or null.
		/// </summary>
		public Volume this[int number]
		{
			get { return (Volume)volumes[number]; }
		}

		/// <summary>
		/// Adds the volume under the next free number after the highest.
		/// </summary>
		public void Add(Volume volume)
		{
			volume.Index = volumes.Count == 0 ? 0 : (int)volumes.GetKey(volumes.Count - 1) + 1;
			volumes[volume.Index] = volume;
		}

		internal Volume Get(int number)
		{
			if (this[number] == null)
				volumes[number] = new Volume() { Index = number };
			return this[number];
		}

		public void Remove(Volume volume)
		{
			volumes.Remove(volume.Index);
		}

		public IEnumerator GetEnumerator()
		{
			return volumes.Values.GetEnumerator();
		}
	}

	public class Game
	{
		private static readonly string[] directories = { "LOGDIR", "PICDIR", "VIEWDIR", "SNDDIR" };
		private string gameFolder;
		private VolumeArray volumes = new VolumeArray();
		private bool isModified;

		/// <summary>
		/// Reads the game in the folder; throws when it holds none.
		/// </summary>
		public Game(string folder)
		{
			gameFolder = folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			if (!HoldsGame(folder))
				throw new Exception(string.Format("{0} does not hold an AGI v2 game (LOGDIR, PICDIR, VIEWDIR and SNDDIR).", folder));
			foreach (string file in Directory.GetFiles(folder))
				if (VolumeNumber(file) >= 0)
					volumes.Get(VolumeNumber(file));
			for (int type = 0; type < directories.Length; type++)
			{
				byte[] directory = File.ReadAllBytes(FindFile(directories[type]));
				for (int number = 0; 3 * number + 2 < directory.Length; number++)
				{
					int entry = (directory[3 * number] << 16) | (directory[3 * number + 1] << 8) | directory[3 * number + 2];
					if (entry == 0xFFFFFF)
						continue;
					Volume volume = volumes.Get(entry >> 20);
					byte[] data = ReadResource(volume.Index, entry & 0xFFFFF);
					Resource resource;
					switch (type)
					{
						case 0: resource = new Resource(number, data); volume.Logics.Add(resource); break;
						case 1: resource = new Resource.Picture(data) { Index = number }; volume.Pictures.Add(resource); break;
						case 2: resource = new Resource.View(data) { Index = number }; volume.Views.Add(resource); break;
						default: resource = new Resource(number, data); volume.Sounds.Add(resource); break;
					}
				}
			}
		}

		/// <summary>
		/// Writes an empty game into the folder and opens it; a folder that already holds a game
		/// is refused.
		/// </summary>
		public static Game Create(string folder)
		{
			if (HoldsGame(folder))
				throw new Exception(string.Format("{0} already holds a game.", folder));
			foreach (string name in directories)
				File.WriteAllBytes(Path.Combine(folder, name), new byte[0]);
			File.WriteAllBytes(Path.Combine(folder, "VOL.0"), new byte[0]);
			return new Game(folder);
		}

		/// <summary>
		/// The n of a VOL.n file, or -1 for any other file.
		/// </summary>
		private static int VolumeNumber(string file)
		{
			Match match = Regex.Match(Path.GetFileName(file), @"^VOL\.(\d+)$", RegexOptions.IgnoreCase);
			return match.Success ? int.Parse(match.Groups[1].Value) : -1;
		}

		private static bool HoldsGame(string folder)
		{
			foreach (string name in directories)
				if (FindFile(folder, name) == null)
					return false;
			return true;
		}

		/// <summary>
		/// The file of that name in the folder, whatever its case, or null.
		/// </summary>
		private static string FindFile(string folder, string name)
		{
			if (!Directory.Exists(folder))
				return null;
			foreach (string file in Directory.GetFiles(folder))
				if (string.Equals(Path.GetFileName(file), name, StringComparison.OrdinalIgnoreCase))
					return file;
			return null;
		}

		private string FindFile(string name)
		{
			return FindFile(gameFolder, name) ?? gameFolder + name;
		}

		private byte[] ReadResource(int volume, int offset)
		{
			using (FileStream file = File.OpenRead(FindFile("VOL." + volume)))
			{
				byte[] header = new byte[5];
				file.Seek(offset, SeekOrigin.Begin);
				if (file.Read(header, 0, 5) != 5 || header[0] != 0x12 || header[1] != 0x34)
					throw new InvalidDataException(string.Format("VOL.{0} has no resource at {1}.", volume, offset));
				byte[] data = new byte[header[3] | (header[4] << 8)];
				if (file.Read(data, 0, data.Length) != data.Length)
					throw new InvalidDataException(string.Format("VOL.{0} ends inside the resource at {1}.", volume, offset));
				return data;
			}
		}

		/// <summary>
		/// The game's folder, ending with a separator.
		/// </summary>
		public string GameFolder { get { return gameFolder; } }

		public VolumeArray Volumes { get { return volumes; } }

		public bool IsModified
		{
			get { return isModified; }
			set { isModified = value; }
		}

		/// <summary>
		/// Writes every volume and the four directories, and removes the VOL files of volumes no
		/// longer in the game.
		/// </summary>
		public void Save()
		{
			byte[][] entries = { new byte[0], new byte[0], new byte[0], new byte[0] };
			foreach (string file in Directory.GetFiles(gameFolder))
				if (VolumeNumber(file) >= 0 && volumes[VolumeNumber(file)] == null)
					File.Delete(file);
			foreach (Volume volume in volumes)
			{
				MemoryStream stream = new MemoryStream();
				ResourceArray[] types = { volume.Logics, volume.Pictures, volume.Views, volume.Sounds };
				for (int type = 0; type < types.Length; type++)
				{
					foreach (Resource resource in types[type])
					{
						byte[] data = resource.Encode();
						int entry = (volume.Index << 20) | (int)stream.Position;
						if (entries[type].Length < 3 * (resource.Index + 1))
						{
							int old = entries[type].Length;
							Array.Resize(ref entries[type], 3 * (resource.Index + 1));
							for (int i = old; i < entries[type].Length; i++)
								entries[type][i] = 0xFF;
						}
						entries[type][3 * resource.Index] = (byte)(entry >> 16);
						entries[type][3 * resource.Index + 1] = (byte)(entry >> 8);
						entries[type][3 * resource.Index + 2] = (byte)entry;
						stream.Write(new byte[] { 0x12, 0x34, (byte)volume.Index, (byte)data.Length, (byte)(data.Length >> 8) }, 0, 5);
						stream.Write(data, 0, data.Length);
					}
				}
				File.WriteAllBytes(FindFile("VOL." + volume.Index), stream.ToArray());
			}
			for (int type = 0; type < directories.Length; type++)
				File.WriteAllBytes(FindFile(directories[type]), entries[type]);
			isModified = false;
		}

		public void Close()
		{
			volumes = new VolumeArray();
		}

		/// <summary>
		/// Where the resource stands in the game, as the tree shows it:
		/// GameFolder + "vol.N\Picture.012" (also View, Sound, Logic).
		/// </summary>
		public string GetPath(Resource resource)
		{
			foreach (Volume volume in volumes)
			{
				string type = volume.Pictures.Contains(resource) ? "Picture" : volume.Views.Contains(resource) ? "View"
					: volume.Sounds.Contains(resource) ? "Sound" : volume.Logics.Contains(resource) ? "Logic" : null;
				if (type != null)
					return string.Format("{0}vol.{1}\\{2}.{3:000}", gameFolder, volume.Index, type, resource.Index);
			}
			return null;
		}
	}
}
