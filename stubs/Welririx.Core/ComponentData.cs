// Stand-in for the Welririx platform (Welririx.Core.Business): the data store of a component.
using System;
using System.Reflection;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The values of a component, one public field a column, with per-column null and dirty flags.
	/// </summary>
	public interface IComponentData
	{
		bool IsDirty(string name);
		bool IsNull(string name);
		void SetDirty(string name);
		void SetNull(string name);
		void SetNotNull(string name);

		/// <summary>
		/// Clears the flags: every column null and clean.
		/// </summary>
		void Reset();

		/// <summary>
		/// Takes the present values as the ones last loaded or saved: clean, and kept as the original.
		/// </summary>
		void Accept();

		/// <summary>
		/// The column's value as last loaded or saved.
		/// </summary>
		object GetOriginal(string name);

		/// <summary>
		/// A copy of the values and flags, for Restore.
		/// </summary>
		object Snapshot();

		void Restore(object snapshot);
	}

	/// <summary>
	/// Base of the generated ...BaseData classes.
	/// </summary>
	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>, new()
	{
		#region Fields

		private readonly bool[] m_notNull;
		private readonly bool[] m_dirty;
		private T m_original;

		#endregion

		protected ComponentData(int columnCount)
		{
			m_notNull = new bool[columnCount];
			m_dirty = new bool[columnCount];
		}

		public abstract int GetColumnIndex(string name);

		protected abstract void Copy(T from, T to);

		#region Flags

		public bool IsDirty(string name)
		{
			int index = GetColumnIndex(name);
			return index >= 0 && m_dirty[index];
		}

		public bool IsNull(string name)
		{
			int index = GetColumnIndex(name);
			return index < 0 || !m_notNull[index];
		}

		public void SetDirty(string name)
		{
			int index = GetColumnIndex(name);
			if (index >= 0)
				m_dirty[index] = true;
		}

		public void SetNull(string name)
		{
			int index = GetColumnIndex(name);
			if (index >= 0)
				m_notNull[index] = false;
		}

		public void SetNotNull(string name)
		{
			int index = GetColumnIndex(name);
			if (index >= 0)
				m_notNull[index] = true;
		}

		public void Reset()
		{
			Array.Clear(m_notNull, 0, m_notNull.Length);
			Array.Clear(m_dirty, 0, m_dirty.Length);
		}

		public void Accept()
		{
			Array.Clear(m_dirty, 0, m_dirty.Length);
			m_original = new T();
			Copy((T)this, m_original);
		}

		public object GetOriginal(string name)
		{
			FieldInfo field = typeof(T).GetField(name);
			return field.GetValue(m_original ?? (T)this);
		}

		public object Snapshot()
		{
			T copy = new T();
			Copy((T)this, copy);
			ComponentData<T> flags = copy;
			Array.Copy(m_notNull, flags.m_notNull, m_notNull.Length);
			Array.Copy(m_dirty, flags.m_dirty, m_dirty.Length);
			flags.m_original = m_original;
			return copy;
		}

		public void Restore(object snapshot)
		{
			ComponentData<T> flags = (T)snapshot;
			Copy((T)snapshot, (T)this);
			Array.Copy(flags.m_notNull, m_notNull, m_notNull.Length);
			Array.Copy(flags.m_dirty, m_dirty, m_dirty.Length);
			m_original = flags.m_original;
		}

		#endregion
	}
}
