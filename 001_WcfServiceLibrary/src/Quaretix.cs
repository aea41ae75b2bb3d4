using System;
using System.Runtime.Serialization;
using System.Web;
using WcfServiceLibrary.Resources;

namespace WcfServiceLibrary
{
	/// <summary>
	/// Custom operations.
	/// </summary>
	[DataContract]
	public partial class CustomOperations
	{
		/// <summary>
		/// A display name of the operation.
		/// </summary>
		[DataMember]
		public string DisplayName;

		/// <summary>
		/// An URL to open for the operation.
		/// </summary>
		[DataMember]
		public OpenUrl OpenUrl;

		/// <summary>
		/// A name of the operation.
		/// </summary>
		[DataMember]
		public string Name;
	}

	/// <summary>
	/// Sorting key.
	/// </summary>
	[DataContract]
	public partial class SortKey
	{
		/// <summary>
		/// A sorting key.
		/// </summary>
		[DataMember]
		public string Key;

		/// <summary>
		/// True if sorting from the highest to the lowest.
		/// </summary>
		[DataMember]
		public bool DescOrNewToBegin;

		/// <summary>
		/// A key's display name to show in the configuration dialog.
		/// </summary>
		[DataMember]
		public string DisplayName;
	}

	/// <summary>
	/// Operations that are allowed to perform in a destination. This structure defines destination abilities.
	/// </summary>
	public partial class AllowedOperations
	{
		/// <summary>
		/// If this property is null then a destination does not allow to create a subfolder in current folder.
		/// </summary>
		[DataMember]
		public RenamingRule CreateFolder;

		/// <summary>
		/// If this property is null then a destination does not allow to create a file in current folder.
		/// </summary>
		[DataMember]
		public RenamingRule CreateFile;

		/// <summary>
		/// If this property is false then a destination does not allow to get subfolders of current folder.
		/// </summary>
		[DataMember]
		public bool EnumFolders;

		/// <summary>
		/// If this property is false then a destination does not allow to get files of current folder.
		/// </summary>
		[DataMember]
		public bool EnumFiles;

		/// <summary>
		/// If this property is false then a destination does not allow to delete the current item (the item identified by ID).
		/// </summary>
		[DataMember]
		public bool Delete;

		/// <summary>
		/// If this property is null then a destination does not allow to rename the current item (the item identified by ID).
		/// </summary>
		[DataMember]
		public RenamingRule Rename;

		/// <summary>
		/// If this property is false then a destination does not allow to update the current item (the item identified by ID).
		/// </summary>
		[DataMember]
		public bool UpdateStream;

		/// <summary>
		/// If this property is false then a destination does not allow to read an image of the current item (the item identified by ID).
		/// </summary>
		[DataMember]
		public bool GetImage;

		/// <summary>
		/// An array of supported image formats. It is an array of strings which contains extensions without a dot (E.g. an array of "JPEG", "PNG" and etc.).
		/// </summary>
		[DataMember]
		public string[] SupportedFormats;

		/// <summary>
		/// An array of supported sorting keys.
		/// </summary>
		[DataMember]
		public SortKey[] SortKeys;
	}

	/// <summary>
	/// Rules that are used to generate a valid name of an item in a destination.
	/// </summary>
	[DataContract]
	public partial class RenamingRule
	{
		/// <summary>
		/// Item's name.
		/// </summary>
		[DataMember]
		public string Name;

		/// <summary>
		/// Characters a destination does not accept in an item name; a generated name has to avoid
		/// every one of them.
		/// </summary>
		[DataMember]
		public char[] InvalidChars;

		/// <summary>
		/// Maximum name length of a folder or a file.
		/// </summary>
		[DataMember]
		public uint MaxLength;

		/// <summary>
		/// If true then a destination allows an alternative name to be applied only once.
		/// </summary>
		[DataMember]
		public bool OnlyOnce;
	}

	/// <summary>
	/// Image information.
	/// </summary>
	[DataContract]
	public partial class ImageInfo
	{
		/// <summary>
		/// Image type.
		/// </summary>
		[DataMember]
		public ImageType Type;

		/// <summary>
		/// Image width in pixels.
		/// </summary>
		[DataMember]
		public int Width;

		/// <summary>
		/// Image height in pixels.
		/// </summary>
		[DataMember]
		public int Height;
	}

	/// <summary>
	/// An additional user defined icon shown near destination icon in Options dialog.
	/// </summary>
	[DataContract]
	public partial class Icon
	{
		/// <summary>
		/// An ID of loaded or a new icon.
		/// </summary>
		[DataMember]
		public string Id;

		/// <summary>
		/// A tooltip.
		/// </summary>
		[DataMember]
		public string Tooltip;
	}

	/// <summary>
	/// General unit that describes a folder or a file. This structure contains general properties that are used by all supported destinations.
	/// </summary>
	[DataContract]
	public partial class Item
	{
		/// <summary>
		/// An item identifier in the destination.
		/// </summary>
		[DataMember]
		public string Id;

		/// <summary>
		/// An optional index of the item.
		/// </summary>
		[DataMember]
		public uint? Index;

		/// <summary>
		/// A remote item's name (i.e. not a full name).
		/// </summary>
		[DataMember]
		public string DisplayName;

		/// <summary>
		/// An optional remote URL of an item.
		/// </summary>
		[DataMember]
		public string PageUrl;

		/// <summary>
		/// Type of the item.
		/// </summary>
		[DataMember]
		public ItemType Type;

		/// <summary>
		/// File type.
		/// </summary>
		[DataMember]
		public FileType FileType;

		/// <summary>
		/// A file revision.
		/// </summary>
		[DataMember]
		public ulong Version;

		/// <summary>
		/// A size of an item in bytes.
		/// </summary>
		[DataMember]
		public ulong Size;

		/// <summary>
		/// Time when the item was created.
		/// </summary>
		[DataMember]
		public DateTime? CreateTime;

		/// <summary>
		/// Time when the item was modified.
		/// </summary>
		[DataMember]
		public DateTime? ModifyTime;

		/// <summary>
		/// Operations that the destination allows for this item.
		/// </summary>
		[DataMember]
		public AllowedOperations AllowedOperations;

		/// <summary>
		/// An array of available extra operations for this item.
		/// </summary>
		[DataMember]
		public CustomOperations[] CustomOperations;

		/// <summary>
		/// An image information of the item.
		/// </summary>
		[DataMember]
		public ImageInfo ImageInfo;

		/// <summary>
		/// An array of icons near a destination icon.
		/// </summary>
		[DataMember]
		public Icon[] Icons;

		/// <summary>
		/// Sort order that applies to this item; it uses the same SortKey shape as the keys listed
		/// in AllowedOperations.SortKeys.
		/// </summary>
		[DataMember]
		public SortKey Sorting;
	}
}
