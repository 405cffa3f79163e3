/*
 * Declares embedded COM interop definitions for a subset of Word automation: two event-handler
 * delegates and interfaces for AutoText entries, building blocks, table cells, characters, colour
 * and fill formats, and the document collection. None of these types holds managed state; each
 * call goes through the runtime to the COM object behind the reference. Navigation is by chained
 * returns: Documents.Add and Open yield a Document, BuildingBlockEntries.Item or Add yields a
 * BuildingBlock whose Insert writes at a Range, Cell.Range and Characters.Last yield a Range, and
 * FillFormat.ForeColor yields a ColorFormat. Optional parameters are typed ref object so they
 * cross as VARIANTs.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word {
	#region delegates
	/// <summary>
	/// The scope GUID and identifier string in TypeIdentifierAttribute let the runtime treat this
	/// delegate as equivalent to any other embedded copy with the same pair. Both values must stay
	/// unchanged for that match to hold. Cancel carries both In and Out, so a value the handler
	/// assigns is marshalled back to the event source; Doc is marshalled as a COM interface
	/// pointer.
	/// </summary>
	[System.Runtime.InteropServices.TypeIdentifierAttribute("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforeSaveEventHandler")]
	public delegate void ApplicationEvents4_DocumentBeforeSaveEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc, [System.Runtime.InteropServices.InAttribute()] ref bool SaveAsUI, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Cancel);
	
	/// <summary>
	/// Equivalence rests on the same scope and identifier rule as the save handler above. Both
	/// arguments arrive as COM interface pointers, one for the Document and one for the Window, and
	/// nothing is passed back.
	/// </summary>
	[System.Runtime.InteropServices.TypeIdentifierAttribute("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_WindowActivateEventHandler")]
	public delegate void ApplicationEvents4_WindowActivateEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Window Wn);
	
	#endregion
	#region Interopfaces
	/// <summary>
	/// With ComImport and a parameterless TypeIdentifier, the Guid attribute is the identity the
	/// runtime uses for type equivalence and casting. Changing it makes casts from the live COM
	/// object fail. Members of a ComImport interface map to COM slots in declaration order, so
	/// reordering or inserting members changes which native method is invoked.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("00020937-0000-0000-C000-000000000046")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	[System.Reflection.DefaultMemberAttribute("Item")]
	public interface AutoTextEntries: System.Collections.IEnumerable {
		/// <summary>
		/// Dispatch id -4 is the standard COM enumerator id. The custom marshaler wraps the
		/// returned IEnumVARIANT as a managed IEnumerator, which lets foreach run over the
		/// collection. The new modifier hides IEnumerable.GetEnumerator so this COM-backed version
		/// is the one bound through the interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomM" +
			"arshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// Read-only, because only a getter is declared; it is fetched from the COM object on every
		/// access rather than cached.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		int Count {
			// Accessor attributes repeat the property's dispatch id so late-bound and early-bound
			// calls resolve to the same member.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1)]
			get;
		}
	}
	
	/// <summary>
	/// DefaultMember names Value, matching its dispatch id 0, so late-bound callers that use the
	/// default member reach Value.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("00020936-0000-0000-C000-000000000046")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	[System.Reflection.DefaultMemberAttribute("Value")]
	public interface AutoTextEntry {
		/// <summary>
		/// Name is marshalled as a BSTR in both directions. The setter's In attribute means the
		/// string is only passed to COM, never copied back.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		string Name {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(2)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			// Setter for dispatch id 2; the managed string is converted to a new BSTR for the
			// call.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.InteropServices.DispIdAttribute(2)]
			set;
		}
		/// <summary>
		/// Dispatch id 0 makes this the object's default value, which is why DefaultMember points
		/// here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		string Value {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(0)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			// Assigning Value sends the string as a BSTR under dispatch id 0, the same id the
			// getter reads.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.InteropServices.DispIdAttribute(0)]
			set;
		}
	}
	
	/// <summary>
	/// Each BuildingBlock is obtained through BuildingBlockEntries.Item or Add. Its Value and
	/// Insert members act on the same underlying entry.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("BFD3FC23-F763-4FF8-826E-1AFBF598A4E7")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	[System.Reflection.DefaultMemberAttribute("Value")]
	public interface BuildingBlock {
		/// <summary>
		/// Default member with dispatch id 0, exchanged as a BSTR like AutoTextEntry.Value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		string Value {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.InteropServices.DispIdAttribute(0)]
			get;
			// Uses the short In() attribute form, which is the same InAttribute spelled out
			// elsewhere in this file.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.InteropServices.DispIdAttribute(0)]
			set;
		}
		/// <summary>
		/// Inserts the entry at Where and returns the resulting Range from COM. RichText is
		/// optional and passed by reference as a VARIANT; when a C# caller omits it, the compiler
		/// supplies Type.Missing for the optional object argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(102)]
		Range Insert([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Range Where, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object RichText);
	}
	
	/// <summary>
	/// Declares no GetEnumerator, so unlike AutoTextEntries this collection is reachable only
	/// through Item and Add, not foreach.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("39709229-56A0-4E29-9112-B31DD067EBFD")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	[System.Reflection.DefaultMemberAttribute("Item")]
	public interface BuildingBlockEntries {
		/// <summary>
		/// Index is a VARIANT, so the boxed value's runtime type decides how the COM side looks the
		/// entry up. Dispatch id 0 makes Item the default member named by DefaultMember.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		BuildingBlock Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);
		/// <summary>
		/// Name, Type, Category and Range are required. Description is an optional VARIANT, and
		/// InsertOptions defaults to wdInsertContent when the caller omits it. The returned
		/// BuildingBlock refers to the newly created entry.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(101)]
		BuildingBlock Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] WdBuildingBlockTypes Type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Category, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Range Range, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Description, [System.Runtime.InteropServices.In()] WdDocPartInsertOptions InsertOptions = WdDocPartInsertOptions.wdInsertContent);
	}
	
	/// <summary>
	/// DefaultMember is Range, so a late-bound default read of a cell yields its Range.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("0002094E-0000-0000-C000-000000000046")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	[System.Reflection.DefaultMemberAttribute("Range")]
	public interface Cell {
		/// <summary>
		/// Read-only Range for the cell's content at dispatch id 0.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		Range Range {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.InteropServices.DispIdAttribute(0)]
			get;
		}
		/// <summary>
		/// Dispatched by the id shown, takes no arguments and returns nothing; any effect is on the
		/// COM application's selection state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(65535)]
		void Select();
	}
	
	/// <summary>
	/// Exposes only Last besides enumeration, so callers that need other characters must get them
	/// through the returned Range.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("0002095D-0000-0000-C000-000000000046")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	[System.Reflection.DefaultMemberAttribute("Item")]
	public interface Characters: System.Collections.IEnumerable {
		/// <summary>
		/// Returns a Range for the final character of the collection; read-only.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		Range Last {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.InteropServices.DispIdAttribute(4)]
			get;
		}
	}
	
	/// <summary>
	/// Reached from FillFormat.ForeColor. RGB is both the default member and dispatch id 0.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("000209C6-0000-0000-C000-000000000046")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	[System.Reflection.DefaultMemberAttribute("RGB")]
	public interface ColorFormat {
		/// <summary>
		/// RGB is a plain int, so no MarshalAs is needed; the value passes to COM unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		int RGB {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(0)]
			get;
			// Writing RGB sends the int in only; the new colour takes effect on the COM object the
			// ColorFormat came from.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[System.Runtime.InteropServices.DispIdAttribute(0)]
			set;
		}
	}
	
	/// <summary>
	/// Creating and opening documents both go through this collection, and each returns a Document
	/// interface for further calls.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("0002096C-0000-0000-C000-000000000046")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	[System.Reflection.DefaultMemberAttribute("Item")]
	public interface Documents: System.Collections.IEnumerable {
		/// <summary>
		/// All four parameters are optional ref VARIANTs. A C# caller may omit them or drop ref,
		/// and the compiler passes Type.Missing and temporaries for those arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		Document Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Template, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NewTemplate, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DocumentType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Visible);
		/// <summary>
		/// FileName is the only required argument; every other argument is an optional ref VARIANT
		/// that C# callers may omit. Because the parameters are ref, a caller that passes its own
		/// variables should not reuse them when the COM side can write back through the reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		Document Open([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object FileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ConfirmConversions, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ReadOnly, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object AddToRecentFiles, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object PasswordDocument, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object PasswordTemplate, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Revert, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object WritePasswordDocument, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object WritePasswordTemplate, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Format, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Encoding, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Visible, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object OpenAndRepair, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DocumentDirection, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NoEncodingDialog, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object XMLTransform);
	}
	
	/// <summary>
	/// Carries no DefaultMember, so late-bound callers must name ForeColor explicitly.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("000209C8-0000-0000-C000-000000000046")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	public interface FillFormat {
		/// <summary>
		/// Read-only, but the returned ColorFormat is settable, so colour changes go through
		/// ForeColor.RGB rather than by assigning ForeColor.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(101)]
		ColorFormat ForeColor {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.InteropServices.DispIdAttribute(101)]
			get;
		}
	}
	#endregion
}

#pragma warning restore 1591
