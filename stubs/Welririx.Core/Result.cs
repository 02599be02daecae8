// Stand-in for the Welririx platform (Welririx.Core): the outcome of an operation.
using System;
using System.Collections.Generic;
using System.Text;

namespace Welririx.Core
{
	/// <summary>
	/// How grave a result item is.
	/// </summary>
	public enum ResultSeverity
	{
		Success,
		Error,
		Critical,
		Exception,
		Severe,
		SevereError,
		Fatal
	}

	/// <summary>
	/// The codes that the platform itself answers with.
	/// </summary>
	public enum ResultCode : long
	{
		ComponentNotFound = 30,
		ChildNotEffective = 2029,
		ComponentErrorInvalidValue = 28011
	}

	/// <summary>
	/// One code of a result, with its severity and message.
	/// </summary>
	[Serializable]
	public class ResultItem
	{
		public ResultItem(long code, ResultSeverity severity, string message)
		{
			Code = code;
			Severity = severity;
			Message = message;
		}

		public long Code { get; private set; }

		public ResultSeverity Severity { get; private set; }

		public string Message { get; private set; }
	}

	/// <summary>
	/// The outcome of an operation: one item or more, a success when none of them is a failure.
	/// </summary>
	[Serializable]
	public class Result
	{
		#region Fields

		private readonly List<ResultItem> m_items = new List<ResultItem>();
		private bool m_noDataFound;

		#endregion

		#region Constructors

		public Result(long code, ResultSeverity severity, string message)
		{
			m_items.Add(new ResultItem(code, severity, message));
		}

		public Result(long code, ResultSeverity severity, Exception exception)
			: this(code, severity, exception.ToString())
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// A new result that says the operation succeeded.
		/// </summary>
		public static Result Success
		{
			get { return new Result(0, ResultSeverity.Success, ""); }
		}

		/// <summary>
		/// A success that says no row was found.
		/// </summary>
		internal static Result NoDataFound
		{
			get
			{
				Result res = Success;
				res.m_noDataFound = true;
				return res;
			}
		}

		public ResultItem this[int index]
		{
			get { return m_items[index]; }
		}

		public bool IsSuccess
		{
			get { return m_items.TrueForAll(item => item.Severity == ResultSeverity.Success); }
		}

		public bool IsNoDataFound
		{
			get { return m_noDataFound; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// The combination of this result and another: the items of both, but for plain successes where anything else stands.
		/// </summary>
		public Result Add(Result other)
		{
			Result res = Success;
			res.m_items.Clear();
			res.m_items.AddRange(m_items);
			if (other != null)
			{
				res.m_items.AddRange(other.m_items);
				res.m_noDataFound = m_noDataFound || other.m_noDataFound;
			}
			if (res.m_items.Exists(item => item.Code != 0 || item.Severity != ResultSeverity.Success))
			{
				res.m_items.RemoveAll(item => item.Code == 0 && item.Severity == ResultSeverity.Success);
			}
			else
			{
				res.m_items.RemoveRange(1, res.m_items.Count - 1);
			}
			return res;
		}

		public static Result operator +(Result first, Result second)
		{
			return first == null ? second : first.Add(second);
		}

		public override string ToString()
		{
			StringBuilder text = new StringBuilder();
			foreach (ResultItem item in m_items)
			{
				if (text.Length > 0)
					text.Append("; ");
				text.AppendFormat("{0} {1}", item.Code, item.Severity);
				if (!string.IsNullOrEmpty(item.Message))
					text.Append(": ").Append(item.Message);
			}
			if (m_noDataFound)
				text.Append(" (no data found)");
			return text.ToString();
		}

		#endregion
	}
}
