namespace CyveDex
{
	using System;
	using System.Collections.Specialized;

	using CyveDex.Channels;

	/// <summary>
	/// The channels of a configuration by name, kept in the order they were added.
	/// </summary>
	public class ChildCollection : OrderedDictionary
	{
		/// <summary>
		/// The channel of that name, or null where there is none.
		/// </summary>
		public Channel GetObject(string name)
		{
			return (Channel)this[name];
		}
	}
}
