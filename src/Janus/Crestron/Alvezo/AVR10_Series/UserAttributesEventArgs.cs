/*
 * Event data for a user attribute change: the attribute id plus one slot each for a string, bool
 * or ushort value.
 */
using System;
using Crestron.SimplSharp;

namespace Janus.Crestron.Alvezo.AVR10_Series
{
	public class UserAttributesEventArgs : EventArgs
	{
		public string attributeId { get; set; }
		public string stringAttributeValue { get; set; }
		public bool boolAttributeValue { get; set; }
		public ushort intAttributeValue { get; set; }
	}
} 
