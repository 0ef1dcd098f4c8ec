namespace CyveDex
{
	using System;

	using CyveDex.Channels;

	/// <summary>
	/// Holds the named channels of a demonstration and connects them together.
	/// </summary>
	public class Configuration
	{
		private ChildCollection children = new ChildCollection();

		public ChildCollection Children
		{
			get
			{
				return this.children;
			}
		}

		/// <summary>
		/// Connects every child in the order it was added: expressions find the channels that
		/// they name, simulated servers start, and each channel hands on its current value.
		/// </summary>
		public void Connect()
		{
			foreach(Channel child in this.children.Values)
			{
				child.Connect(this);
			}
		}
	}
}
