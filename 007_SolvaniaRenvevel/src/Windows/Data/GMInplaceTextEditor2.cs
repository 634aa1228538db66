/*
 * Declares a LineSpacingTypes enum converter and an in-place text editor model. The model presents
 * text formatting state (character styles, script position, line spacing, columns, alignment,
 * numbering, attachment point) as bindable properties, and editor actions as ICommand properties.
 * Many settable toggles, such as Bold, have a read-only companion (for example IsBoldEnabled), so
 * a UI can bind the checked state and the enabled state separately. Each property accessor, both
 * constructors, the converter overrides, the event accessors and raise_PropertyChanged throw
 * Exception with ErrorStatus.NotImplementedYet. Only Dispose, Dispose(bool) and EmptyHook return
 * normally.
 */
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Windows;
using Solvania.Renvevel.Windows.Data;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Input;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.Windows.Data
{
	/// <summary>
	/// Overrides the conversion entry points of System.ComponentModel.EnumConverter, so
	/// type-descriptor and property-grid conversions reach these bodies instead of the base class's
	/// name-based enum conversion.
	/// </summary>
	public class LineSpacingTypesEnumConverter : System.ComponentModel.EnumConverter
	{
		/// <summary>
		/// The base(type) call runs before this body, so EnumConverter's own constructor receives
		/// the type before the body throws.
		/// </summary>
		public LineSpacingTypesEnumConverter(Type type) : base(type)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// MarshalAs U1 makes the bool cross a native boundary as a single byte (zero false,
		/// nonzero true) instead of the default four-byte form. Managed callers see an ordinary
		/// bool.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// The culture argument is accepted here, so any text parsing done by an override can be
		/// culture-specific.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, global::System.Globalization.CultureInfo culture, object value)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// destinationType selects the target of the conversion. CanConvertFrom only answers for
		/// the reverse direction, ConvertFrom.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, global::System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
	}

	/// <summary>
	/// Implements INotifyPropertyChanged so that bound views can observe property changes, and
	/// IDisposable for deterministic cleanup through the Dispose pattern at the end of the class.
	/// </summary>
	public class InplaceTextEditor : INotifyPropertyChanged, IDisposable
	{
		private void EmptyHook()
		{
		}

		/// <summary>
		/// Internal, so only code in this assembly can create an editor. Other assemblies must
		/// obtain an existing instance.
		/// </summary>
		internal InplaceTextEditor()
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		public bool Superscript
		{
			// The U1 attribute on getters and setters of bool properties carries the same
			// single-byte marshalling as the converter's CanConvertFrom.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool Subscript
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Has a getter only. Superscript and Subscript are settable, but callers cannot set this
		/// flag.
		/// </summary>
		public bool Scriptable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsMatchPropertiesState
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsActive
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Collection&lt;double&gt; raises no change notifications. A view bound to this list only
		/// refreshes if PropertyChanged is raised for the whole property.
		/// </summary>
		public Collection<double> StaticColumnsList
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsColumnsEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// The list is exposed separately from LineSpacingFactor, which holds a single double
		/// value.
		/// </summary>
		public Collection<double> LineSpacingFactors
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public double LineSpacingFactor
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// ObservableCollection raises CollectionChanged on add, remove and replace. Bound lists
		/// therefore update item by item without a PropertyChanged for FontSizes.
		/// </summary>
		public ObservableCollection<string> FontSizes
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsLineSpacingFactorAvailable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public Color Color
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Typed as object, so the setter accepts any value and getters must be cast by the caller.
		/// TextHeight follows the same pattern.
		/// </summary>
		public object TextStyle
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public object TextHeight
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public double WidthScale
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public double ObliqueAngle
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public double TrackingFactor
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Read-only, unlike ParagraphAlignment, which also has a setter.
		/// </summary>
		public IPEFlowAlignmentType FlowAlignment
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public LineSpacingTypes LineSpacingType
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public IPENumberingType NumberingType
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public IPEAttachmentPoint AttachmentPointType
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Exposes an int with no setter, so consumers cannot change it through this class.
		/// </summary>
		public int LanguageIndexType
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public IPEStaticColumnType StaticColumnType
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public IPEDynamicColumnType DynamicColumnType
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public IPEColumnType ColumnType
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public IPEParagraphAlignmentType ParagraphAlignment
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsParagraphAlignmentAvailable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Carries the font as a UIFontInfo object rather than as separate name, size and style
		/// properties.
		/// </summary>
		public UIFontInfo CurrentFont
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsWysiwyg
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Read-only state flag. It has no paired setter, unlike the toggles further down.
		/// </summary>
		public bool HaveSelection
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsChangeCaseAvailable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsTabOnlyDelimiterEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsAutoListEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool NumberingAvailable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool Stacked
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsStackOrUnstackEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool AutoCAPS
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsRedoEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsUndoEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Settable as a bool, alongside the read-only IsInsertFieldEnabled. InsertColumnBreak and
		/// IsInsertColumnBreak follow the same shape.
		/// </summary>
		public bool InsertField
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsInsertFieldEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool InsertColumnBreak
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsInsertColumnBreak
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool OpaqueBackground
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsOpaqueBackgroundEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool ShowToolbar
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsShowToolbarEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// The Ruler toggle has two read-only companions, IsRulerChecked and IsRulerEnabled,
		/// instead of the single Is...Enabled flag used by the other toggles.
		/// </summary>
		public bool Ruler
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsRulerChecked
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsRulerEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool Speller
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsSpellerEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool Annotative
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsAnnotativeEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool StrikeThrough
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsStrikeThroughEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool Overline
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsOverlineEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool Underline
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsUnderlineEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool Italic
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsItalicEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool Bold
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public bool IsBoldEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Each command property has only a getter. A view binds to the returned ICommand and calls
		/// its CanExecute and Execute, and bindings cannot replace the command object.
		/// </summary>
		public ICommand QuickFindText
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand Undo
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand Redo
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand ColumnsSettingsDialog
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand Lowercase
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand Uppercase
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand BackgroundMask
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand Options
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand CharacterSet
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand ParagraphAlignmentOpions
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand StaticColumns
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand Numbering
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand AttachmentPoint
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand DefinedSymbols
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand MoreLineSpace
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand ClearLineSpace
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand LineSpacingMultiples
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand ParagraphDialog
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand FieldDialog
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Close is exposed as a command like the other actions. It is separate from Dispose, which
		/// the class provides through IDisposable.
		/// </summary>
		public ICommand Close
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand Import
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ICommand FindReplace
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Declares explicit add and remove accessors, so no compiler-generated delegate field
		/// exists. Every subscribe and unsubscribe runs these bodies, and being virtual, subclasses
		/// may supply their own storage.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			remove
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Takes the sender and the PropertyChangedEventArgs in the same order as
		/// PropertyChangedEventHandler, so an override can pass both straight to handlers.
		/// SpecialName flags the method as special to tools and the runtime.
		/// </summary>
		[SpecialName]
		protected virtual void raise_PropertyChanged(object value0, PropertyChangedEventArgs value1)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// disposing is true when the call comes from Dispose(). The base body releases nothing, so
		/// a subclass that holds resources overrides this, frees them when disposing is true, and
		/// calls the base.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// Calling Dispose twice runs Dispose(true) twice. The base method tolerates this, but
		/// overrides must also tolerate repeated calls.
		/// </summary>
		public void Dispose()
		{
			// Cleanup runs first. If Dispose(true) throws, SuppressFinalize is skipped, so a
			// finalizer in a derived class can still run.
			Dispose(true);
			// Stops a finalizer declared in a derived class from running again after the explicit
			// cleanup has already been done.
			GC.SuppressFinalize(this);
		}
	}
}
