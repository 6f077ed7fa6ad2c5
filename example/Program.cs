/*
 * Builds one feed item flagged as updated, clones it, and prints the copy's equality, its updated
 * flag and an auth type.
 */
using System;
using FeedHanderPluginInterface;

class Program
{
	static void Main()
	{
		FeedItem item = new FeedItem { Date = DateTime.Today, Title = "News", Description = "Text", Link = new Uri("http://localhost/news") };
		item.Updated = true;
		FeedItem copy = (FeedItem)item.Clone();
		Console.WriteLine("equal: {0}, updated: {1}, auth: {2}", copy.Equals(item), copy.Updated, FeedAuthTypes.Basic);
	}
}
