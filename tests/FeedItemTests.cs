/*
 * xUnit tests of FeedItem's equality, hashing, cloning and binary serialization round trip. Items
 * come from Make and differ only by title, and Updated is set first to check that equality ignores
 * it and that copies drop it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using FeedHanderPluginInterface;
using Xunit;

public class FeedItemTests
{
	static FeedItem Make(string title)
	{
		return new FeedItem { Date = new DateTime(2026, 1, 2), Title = title, Description = "d", Link = new Uri("http://localhost/a") };
	}

	[Fact]
	public void Compare()
	{
		FeedItem a = Make("t"), b = Make("t");
		b.Updated = true;
		// Separate Uri instances, so equality must compare link values rather than references.
		Assert.NotSame(a.Link, b.Link);
		Assert.True(a.Equals(b));
		Assert.Single(new HashSet<FeedItem> { a, b });
		// Two default-constructed items must also collapse to one set entry.
		Assert.Single(new HashSet<FeedItem> { new FeedItem(), new FeedItem() });
		Assert.False(a.Equals(Make("x")));
		Assert.False(a.Equals(null));
		Assert.False(a.Equals("t"));
	}

	[Fact]
	public void Clone()
	{
		FeedItem a = Make("t");
		a.Updated = true;
		FeedItem c = (FeedItem)a.Clone();
		Assert.Equal(a, c);
		Assert.False(c.Updated);
	}

	[Fact]
	public void SaveAndLoad()
	{
		FeedItem a = Make("t");
		a.Updated = true;
		MemoryStream s = new MemoryStream();
		new BinaryFormatter().Serialize(s, a);
		// Rewind so deserialization reads from the start.
		s.Position = 0;
		FeedItem b = (FeedItem)new BinaryFormatter().Deserialize(s);
		Assert.Equal(a, b);
		Assert.False(b.Updated);
	}
}
