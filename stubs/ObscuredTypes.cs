// A small working replacement for the Anti-Cheat Toolkit's obscured types, written from this project's
// callers: each keeps its value XORed with a random key picked when the value is made.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	public struct ObscuredInt
	{
		int key;
		int hidden;

		public static implicit operator ObscuredInt (int value)
		{
			int key = Random.Shared.Next (1, int.MaxValue);
			return new ObscuredInt { key = key, hidden = value ^ key };
		}

		public static implicit operator int (ObscuredInt value)
		{
			return value.hidden ^ value.key;
		}
	}

	public struct ObscuredBool
	{
		ObscuredInt hidden;

		public static implicit operator ObscuredBool (bool value)
		{
			return new ObscuredBool { hidden = value ? 1 : 0 };
		}

		public static implicit operator bool (ObscuredBool value)
		{
			return value.hidden != 0;
		}
	}

	public struct ObscuredString
	{
		ObscuredInt[] hidden;

		public static implicit operator ObscuredString (string value)
		{
			return new ObscuredString { hidden = value == null ? null : Array.ConvertAll (value.ToCharArray (), c => (ObscuredInt)c) };
		}

		public static implicit operator string (ObscuredString value)
		{
			return value.hidden == null ? null : new string (Array.ConvertAll (value.hidden, c => (char)(int)c));
		}
	}
}
