/*
 * Holds one feed entry that can be serialized, compares by date, title, description and link, and
 * clones itself with the updated flag cleared, plus a list of authentication kinds.
 */
using System;
using System.Windows.Forms;

namespace FeedHanderPluginInterface
{
	[Serializable]
	public sealed class FeedItem : ICloneable
	{
		DateTime date;
		string title;
		string description;
		Uri link;
		/// <summary>
		/// The flag is left out of serialization, so a deserialized item reads false; Equals
		/// ignores it as well.
		/// </summary>
		[NonSerialized]
		bool updated;

		public DateTime Date { get { return date; } set { date = value; } }
		public string Title { get { return title; } set { title = value; } }
		public string Description { get { return description; } set { description = value; } }
		public Uri Link { get { return link; } set { link = value; } }
		public bool Updated { get { return updated; } set { updated = value; } }

		public override bool Equals(object obj)
		{
			FeedItem item = obj as FeedItem;
			if (item == null)
				return false;
			if (item.Date == Date && item.Description == Description && item.Link == Link && item.Title == Title)
				return true;
			return false;
		}

		/// <summary>
		/// XORs the same four fields that Equals compares, with null fields counting as 0, so equal
		/// items hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			// ^ bitwise exlusive or
			return (Link?.GetHashCode() ?? 0) ^ (Description?.GetHashCode() ?? 0) ^ (Title?.GetHashCode() ?? 0) ^ Date.GetHashCode();
		}

		public object Clone()
		{
			FeedItem item = new FeedItem();
			item.Date = this.Date;
			item.Description = this.Description;
			item.Link = this.Link;
			item.Title = this.Title;
			// A clone always starts as not updated.
			item.Updated = false;
			return item;
		}
	}

	public enum FeedAuthTypes
	{
		None,
		Basic,
		Other
	}
}
