// Stand-in for the Welririx platform (Welririx.Core.Business): the interfaces, values and flags that components share.
using System;

namespace Welririx.Core.Business
{
	#region Interfaces

	/// <summary>
	/// A business component.
	/// </summary>
	public interface IComponent
	{
		Result CheckInDatabase();
		bool IsEffective { get; }
		bool IsLoaded { get; set; }
	}

	/// <summary>
	/// A component keyed by a code.
	/// </summary>
	public interface IComponentCode
	{
		string Code { get; set; }
	}

	/// <summary>
	/// A collection held by a parent component.
	/// </summary>
	public interface ICollection
	{
		IComponent ParentObject { get; set; }
	}

	public interface IComponentCollection
	{
	}

	public interface INonValidateComponent
	{
	}

	public interface IReadOnlyComponent
	{
	}

	public interface ITransactable
	{
	}

	public interface IStateManager
	{
	}

	#endregion

	#region Values

	/// <summary>
	/// The values that stand for null in a component's fields.
	/// </summary>
	public static class NullDefault
	{
		public const int IntDefault = 0;
		public const string StringDefault = "";
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;

		/// <summary>
		/// The null value of a field type.
		/// </summary>
		internal static object For(Type type)
		{
			if (type == typeof(string))
				return StringDefault;
			if (type == typeof(DateTime))
				return DateTimeDefault;
			return Activator.CreateInstance(type);
		}
	}

	public enum ComponentProcessStatus
	{
		New,
		Existing
	}

	[Flags]
	public enum ComponentBatchFlags
	{
		SuppressParentValidate = 1
	}

	#endregion
}

namespace Welririx.Core.Data.Paging
{
	public interface IPager
	{
	}
}

namespace Welririx.Core.Attributes
{
	/// <summary>
	/// Says to which clients a member is shown.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel
		{
			None,
			Private,
			Internal,
			AssemblyInternal,
			CLIENT_ASSEMBLY_VISIBILITY,
			Client,
			VeryLow,
			Public
		}

		public ClientVisibility(VisibilityLevel level)
		{
		}
	}
}

// Namespaces that the files import and take nothing from.
namespace Welririx.Core.Abstraction { }
namespace Welririx.Core.Compiler { }
namespace Welririx.Core.Components { }
namespace Welririx.Core.Creation { }
namespace Welririx.Core.Dynamic { }
namespace Welririx.Core.Exceptions { }
namespace Welririx.Core.Data.BulkCopy { }
namespace Welririx.LandManagement.BaseBusiness { }
namespace Welririx.LandManagement.Internal { }
namespace Welririx.LandManagement.Security { }
