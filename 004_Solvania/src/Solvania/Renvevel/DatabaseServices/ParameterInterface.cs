/*
 * Internal RXObject wrapper for a parameter interface, exposing name, expression, description,
 * value, value set, read-only, data type, angular and owning object as virtual members. As
 * written, each of those members, IsNameUnique and DeleteUnmanagedObject raises Runtime.Exception
 * with ErrorStatus.NotImplementedYet. A subclass that overrides one of the virtual members
 * replaces that behaviour. Only GetImpObj and the constructor do other work: the constructor hands
 * the pointer and autoDelete to RXObject.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbParameterInterface")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<ParameterInterface>))]
	internal class ParameterInterface : RXObject
	{
		internal ParameterInterface(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// MarshalAs U1 makes the returned bool cross to unmanaged code as one byte rather than a
		/// four-byte BOOL.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsNameUnique(string name)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual string Name
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public virtual string Expression
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public virtual string Description
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// The value travels as a ResultBuffer, and its kind is reported separately by DataType as
		/// a DxfCode.
		/// </summary>
		public virtual ResultBuffer Value
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public virtual ParameterValueSet ValueSet
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public virtual bool ReadOnly
		{
			// The getter is marked U1 for the same one-byte bool marshaling used on IsNameUnique.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public virtual DxfCode DataType
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public virtual bool Angular
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public virtual DBObject ParameterObject
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// This override replaces the base deletion step for this wrapper.
		/// </summary>
		protected override void DeleteUnmanagedObject()
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Casts the RXObject pointer to GcDbParameterInterface*; a zero pointer gives null.
		/// </summary>
		internal unsafe GcDbParameterInterface* GetImpObj()
		{
			return (GcDbParameterInterface*)base.UnmanagedObject.ToPointer();
		}
	}
}
