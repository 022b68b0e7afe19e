/*
 * Defines a persistent employee record for Telerik OpenAccess. Twenty-one private fields hold the
 * data, and each public property forwards to a static get/set helper that either touches the field
 * directly or routes through the instance's StateManager. With no state manager attached the
 * object behaves as a plain in-memory object. Once one is installed through
 * OpenAccessEnhancedNewInstance or OpenAccessEnhancedReplaceStateManager, reads of unloaded slots
 * and tracked writes go through it, and the runtime moves values in and out by slot number with
 * OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField. Slot numbers, the static
 * constructor's registration array and both switches must stay in step: slot n is the n-th field
 * alphabetically, from address at 0 to titleOfCourtesy at 20.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Telerik.OpenAccess;


namespace WebForms
{
	public  partial class Employee
	{
		/// <summary>
		/// The properties never read or write these backing fields directly; they go through the
		/// static OpenAccessEnhanced helpers. Each field's slot number is its alphabetical
		/// position, so titleOfCourtesy is slot 20 and title is slot 19.
		/// </summary>
		private string titleOfCourtesy;
		private string title;
		/// <summary>
		/// Nullable key value stored in slot 18 and handled as an object field by the state
		/// manager. It is tracked as a slot separate from the reportsTo reference in slot 17, so
		/// setting one leaves the other as it was.
		/// </summary>
		private int? reportsToID;
		private string region;
		private string postalCode;
		private string photoPath;
		/// <summary>
		/// Raw image bytes in slot 13. Unlike the string fields, its getter and setter skip the
		/// flags test and use the state manager whenever one is attached.
		/// </summary>
		private byte[] photo;
		private string notes;
		private string lastName;
		private string homePhone;
		private DateTime? hireDate;
		private string firstName;
		/// <summary>
		/// The @ makes this a verbatim identifier. The field's runtime name is still extension, and
		/// the static constructor looks it up by reflection under that name.
		/// </summary>
		private string @extension;
		/// <summary>
		/// Key field in slot 4. It is filled from an IntIdentity object id and read to build one,
		/// and its getter returns the field without consulting the state manager.
		/// </summary>
		private int employeeID;
		private string country;
		private string city;
		private DateTime? birthDate;
		private string address;
		/// <summary>
		/// Reference to another Employee in slot 17. Like the collections, an attached state
		/// manager handles it whatever the flags hold.
		/// </summary>
		private Employee reportsTo;
		/// <summary>
		/// Starts as an empty List, so a freshly constructed, detached Employee can take added
		/// items without a null check. When a state manager is attached and slot 5 is unloaded, the
		/// getter returns what the state manager supplies instead.
		/// </summary>
		private IList<WebForms.Employee> employees = new System.Collections.Generic.List<WebForms.Employee>();
		/// <summary>
		/// Empty List for the same reason as employees. This is slot 12, handled by the same
		/// unconditional state-manager path.
		/// </summary>
		private IList<WebForms.Order> orders = new System.Collections.Generic.List<WebForms.Order>();

		/// <summary>
		/// Leaves every scalar field at its default, with no state manager and flags 0, so each
		/// accessor works on plain fields until the runtime attaches a state manager.
		/// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads build
		/// instances through this constructor.
		/// </summary>
		public Employee() {}
				  
		/// <summary>
		/// Each property passes this to its static helper, and the helper chooses between the field
		/// and the state manager. Logic added to a property body runs for application code only:
		/// OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField read and assign the
		/// fields without going through any property.
		/// </summary>
		public virtual string TitleOfCourtesy
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGettitleOfCourtesy(this); 
			}
			set 
			{
				OpenAccessEnhancedSettitleOfCourtesy(this, value); 
			}
			#endregion
		} 
		
		public virtual string Title
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGettitle(this); 
			}
			set 
			{
				OpenAccessEnhancedSettitle(this, value); 
			}
			#endregion
		} 
		
		/// <summary>
		/// Setting this leaves ReportsTo unchanged, and setting ReportsTo leaves this unchanged,
		/// because each writes its own slot (18 and 17).
		/// </summary>
		public virtual int? ReportsToID
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGetreportsToID(this); 
			}
			set 
			{
				OpenAccessEnhancedSetreportsToID(this, value); 
			}
			#endregion
		} 
		
		public virtual string Region
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGetregion(this); 
			}
			set 
			{
				OpenAccessEnhancedSetregion(this, value); 
			}
			#endregion
		} 
		
		public virtual string PostalCode
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGetpostalCode(this); 
			}
			set 
			{
				OpenAccessEnhancedSetpostalCode(this, value); 
			}
			#endregion
		} 
		
		public virtual string PhotoPath
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGetphotoPath(this); 
			}
			set 
			{
				OpenAccessEnhancedSetphotoPath(this, value); 
			}
			#endregion
		} 
		
		/// <summary>
		/// On the direct-field path the getter returns the stored array reference itself. Changing
		/// its bytes in place therefore never calls the setter, and the state manager's
		/// setObjectField is not involved.
		/// </summary>
		public virtual byte[] Photo
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGetphoto(this); 
			}
			set 
			{
				OpenAccessEnhancedSetphoto(this, value); 
			}
			#endregion
		} 
		
		public virtual string Notes
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGetnotes(this); 
			}
			set 
			{
				OpenAccessEnhancedSetnotes(this, value); 
			}
			#endregion
		} 
		
		public virtual string LastName
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGetlastName(this); 
			}
			set 
			{
				OpenAccessEnhancedSetlastName(this, value); 
			}
			#endregion
		} 
		
		public virtual string HomePhone
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGethomePhone(this); 
			}
			set 
			{
				OpenAccessEnhancedSethomePhone(this, value); 
			}
			#endregion
		} 
		
		public virtual DateTime? HireDate
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGethireDate(this); 
			}
			set 
			{
				OpenAccessEnhancedSethireDate(this, value); 
			}
			#endregion
		} 
		
		public virtual string FirstName
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGetfirstName(this); 
			}
			set 
			{
				OpenAccessEnhancedSetfirstName(this, value); 
			}
			#endregion
		} 
		
		public virtual string Extension
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGetextension(this); 
			}
			set 
			{
				OpenAccessEnhancedSetextension(this, value); 
			}
			#endregion
		} 
		
		/// <summary>
		/// Reads are always plain field reads, even for a managed instance whose other slots are
		/// unloaded. OpenAccessEnhancedNewInstance with an object id copies the key into the field
		/// up front. Writes still go to an attached state manager.
		/// </summary>
		public virtual int EmployeeID
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGetemployeeID(this); 
			}
			set 
			{
				OpenAccessEnhancedSetemployeeID(this, value); 
			}
			#endregion
		} 
		
		public virtual string Country
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGetcountry(this); 
			}
			set 
			{
				OpenAccessEnhancedSetcountry(this, value); 
			}
			#endregion
		} 
		
		public virtual string City
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGetcity(this); 
			}
			set 
			{
				OpenAccessEnhancedSetcity(this, value); 
			}
			#endregion
		} 
		
		public virtual DateTime? BirthDate
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGetbirthDate(this); 
			}
			set 
			{
				OpenAccessEnhancedSetbirthDate(this, value); 
			}
			#endregion
		} 
		
		public virtual string Address
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGetaddress(this); 
			}
			set 
			{
				OpenAccessEnhancedSetaddress(this, value); 
			}
			#endregion
		} 
		
		/// <summary>
		/// Assigning a manager here goes to an attached state manager as an object field.
		/// ReportsToID is not updated by this setter.
		/// </summary>
		public virtual Employee ReportsTo
		{
			#region -- binding --
			get 
			{
				return OpenAccessEnhancedGetreportsTo(this); 
			}
			set 
			{
				OpenAccessEnhancedSetreportsTo(this, value); 
			}
			#endregion
		}

		/// <summary>
		/// Read-only property, so callers change the list's contents rather than replacing it. The
		/// static OpenAccessEnhancedSetemployees can replace the reference, but this property does
		/// not expose it.
		/// </summary>
		public virtual IList<WebForms.Employee> Employees 
		{ 
			#region -- binding --
			get
			{
				return OpenAccessEnhancedGetemployees(this); 
			}
			#endregion
		}

		/// <summary>
		/// Read-only like Employees. Replacing the whole list is possible only through the static
		/// OpenAccessEnhancedSetorders.
		/// </summary>
		public virtual IList<WebForms.Order> Orders 
		{ 
			#region -- binding --
			get
			{
				return OpenAccessEnhancedGetorders(this); 
			}
			#endregion
		}	
	}
}

#region Telerik.OpenAccess metadata

namespace WebForms
{
	using System;
	using Telerik.OpenAccess.SPI.dataobjects;
	using Telerik.OpenAccess;
	
	partial class Employee : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{ 
		#region M - OpenAccess generic methods
		
		/// <summary>
		/// The status queries below share one pattern. With no state manager attached they answer
		/// false, or null for the manager and object-id lookups; otherwise they delegate to the
		/// state manager, passing this instance.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() {
			StateManager stateManager = this.OpenAccessEnhancedStateManager;
			if(stateManager == null) return false;
			return stateManager.isPersistent(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() {
			StateManager stateManager = this.OpenAccessEnhancedStateManager;
			if(stateManager == null) return false;
			return stateManager.isTransactional(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() {
			StateManager stateManager = this.OpenAccessEnhancedStateManager;
			if(stateManager == null) return false;
			return stateManager.isNew(this);
		}
		
		/// <summary>
		/// fieldName is passed through unchanged. With no state manager the answer is false for any
		/// name, including null or one that matches no field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) {
			StateManager stateManager = this.OpenAccessEnhancedStateManager;
			if(stateManager == null) return false;
			return stateManager.isDirty(this, fieldName);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() {
			StateManager stateManager = this.OpenAccessEnhancedStateManager;
			if(stateManager == null) return false;
			return stateManager.isDeleted(this);
		}
		
		/// <summary>
		/// A detached object ignores the call, so this method records nothing for a field marked
		/// dirty before a state manager is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) {
			StateManager stateManager = this.OpenAccessEnhancedStateManager;
			if(stateManager == null) return;
			stateManager.makeDirty(this, fieldName);
		}
		
		/// <summary>
		/// Returns null for a detached instance, so callers must check the result before using it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
			StateManager stateManager = this.OpenAccessEnhancedStateManager;
			if(stateManager == null) return null;
			return stateManager.GetPersistenceManager(this);
		}
		
		/// <summary>
		/// A detached instance gives null here even when employeeID already holds a value.
		/// OpenAccessEnhancedNewObjectIdInstance builds an id straight from the field instead.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
			StateManager stateManager = this.OpenAccessEnhancedStateManager;
			if(stateManager == null) return null;
			return stateManager.getObjectId(this);
		}
		
		/// <summary>
		/// Read path shared by the string and nullable scalar getters. The state manager is
		/// consulted only when the flags are positive, one is attached and the slot is not loaded;
		/// otherwise the field is returned as is. Example: flags 1 with slot 0 unloaded, so
		/// getStringField receives the current address and its answer is returned without being
		/// stored in the field here. Flags 0 or negative goes straight to the field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGetaddress(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					// The absolute slot is this class's position plus the inherited count. With no
					// persistent base class that count is 0, so address is slot 0 + 0 = 0.
					int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return stateManager.getStringField(instance, fieldIndex, instance.address);
					}
				}
			}
			return instance.address;
		}
		
			
		/// <summary>
		/// Write path shared by the string and nullable scalar setters. With nonzero flags and an
		/// attached state manager, the old and new values are handed over and the field is not
		/// assigned here; otherwise the field is set directly. The getter tests &gt; 0 but this
		/// tests != 0, so a negative flags value reads from the field yet writes through the state
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetaddress(Employee instance, string newValue) 
		{ 
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					// Both the current and the new value go to the state manager, and the early
					// return leaves the field itself untouched by this method.
					stateManager.setStringField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.address, newValue);
					return;
				}
			}
			instance.address = newValue;
		}
		
		/// <summary>
		/// Nullable dates travel as objects, so the result is cast back to DateTime?. A null from
		/// the state manager becomes a DateTime? with no value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static DateTime? OpenAccessEnhancedGetbirthDate(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return (DateTime?)stateManager.getObjectField(instance, fieldIndex, instance.birthDate);
					}
				}
			}
			return instance.birthDate;
		}
		
			
		/// <summary>
		/// The DateTime? is boxed for setObjectField, and a value without HasValue boxes to null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetbirthDate(Employee instance, DateTime? newValue) 
		{ 
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					stateManager.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.birthDate, newValue);
					return;
				}
			}
			instance.birthDate = newValue;
		}
		
		/// <summary>
		/// Same read path as address, at slot 2 + 0 = 2, which matches typeFieldMetas[2] and case 2
		/// in both switches.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGetcity(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return stateManager.getStringField(instance, fieldIndex, instance.city);
					}
				}
			}
			return instance.city;
		}
		
			
		/// <summary>
		/// Example: detached (flags 0), so city is assigned directly. Managed with flags 1, so
		/// setStringField gets slot 2 plus the old and new city, and this method does not touch the
		/// field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetcity(Employee instance, string newValue) 
		{ 
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					stateManager.setStringField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.city, newValue);
					return;
				}
			}
			instance.city = newValue;
		}
		
		/// <summary>
		/// Slot 3. A loaded slot returns the field even when a state manager is attached, because
		/// isLoaded short-circuits the call to getStringField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGetcountry(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return stateManager.getStringField(instance, fieldIndex, instance.country);
					}
				}
			}
			return instance.country;
		}
		
			
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetcountry(Employee instance, string newValue) 
		{ 
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					stateManager.setStringField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.country, newValue);
					return;
				}
			}
			instance.country = newValue;
		}
		
		/// <summary>
		/// Key reads skip both the flags and the state manager. The value is whatever was last
		/// stored by the constructor, OpenAccessEnhancedCopyKeyFieldsFromObjectId, case 4 of
		/// OpenAccessEnhancedReplaceField or the detached branch of the setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static int OpenAccessEnhancedGetemployeeID(Employee instance)	
		{
			return instance.employeeID;
		}
		
			
		/// <summary>
		/// Unlike the string setters there is no flags test. Any attached state manager receives
		/// the change through setIntField at slot 4, and only a detached object assigns the field
		/// here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetemployeeID(Employee instance, int newValue) 
		{ 
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if(stateManager != null) {
				stateManager.setIntField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.employeeID, newValue);
				return;
			}
			instance.employeeID = newValue;
		}
		
		/// <summary>
		/// Collection getters skip the flags test and ask the state manager whenever one is
		/// attached and slot 5 is unloaded. The cast throws InvalidCastException if it supplies
		/// something other than an IList of Employee, while a null passes through.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static IList<WebForms.Employee> OpenAccessEnhancedGetemployees(Employee instance)	
		{
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if(stateManager != null) {
				int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
				if(!stateManager.isLoaded(instance, fieldIndex)) {
				    return (IList<WebForms.Employee>)stateManager.getObjectField(instance, fieldIndex, instance.employees);
				}
			}
			return instance.employees;
		}
		
			
		/// <summary>
		/// Replaces the whole list reference. With a state manager attached, the replacement is
		/// handed over as an object field at slot 5 and the field is left for the state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetemployees(Employee instance, IList<WebForms.Employee> newValue) 
		{ 
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if(stateManager != null) {
				stateManager.setObjectField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.employees, newValue);
				return;
			}
			instance.employees = newValue;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGetextension(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					int fieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return stateManager.getStringField(instance, fieldIndex, instance.@extension);
					}
				}
			}
			return instance.@extension;
		}
		
			
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetextension(Employee instance, string newValue) 
		{ 
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					stateManager.setStringField(instance, 6 + OpenAccessEnhancedInheritedFieldCount, instance.@extension, newValue);
					return;
				}
			}
			instance.@extension = newValue;
		}
		
		/// <summary>
		/// With no persistent base class the index is 7 + 0 = 7, matching typeFieldMetas[7] and
		/// case 7 in both switches. A mismatch would pair this accessor with a different registered
		/// field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGetfirstName(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return stateManager.getStringField(instance, fieldIndex, instance.firstName);
					}
				}
			}
			return instance.firstName;
		}
		
			
		/// <summary>
		/// Example: detached, so firstName is assigned directly. Managed with flags 1, so
		/// setStringField receives slot 7, the old name and the new name, and firstName is not
		/// changed by this method.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetfirstName(Employee instance, string newValue) 
		{ 
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					stateManager.setStringField(instance, 7 + OpenAccessEnhancedInheritedFieldCount, instance.firstName, newValue);
					return;
				}
			}
			instance.firstName = newValue;
		}
		
		/// <summary>
		/// Slot 8 uses the object-field call like birthDate, and the cast to DateTime? maps a null
		/// result to an empty value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static DateTime? OpenAccessEnhancedGethireDate(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					int fieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return (DateTime?)stateManager.getObjectField(instance, fieldIndex, instance.hireDate);
					}
				}
			}
			return instance.hireDate;
		}
		
			
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSethireDate(Employee instance, DateTime? newValue) 
		{ 
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					stateManager.setObjectField(instance, 8 + OpenAccessEnhancedInheritedFieldCount, instance.hireDate, newValue);
					return;
				}
			}
			instance.hireDate = newValue;
		}
		
		/// <summary>
		/// Slot 9. The positive-flags condition means a flags value of 0 never triggers a load,
		/// even when a state manager is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGethomePhone(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					int fieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return stateManager.getStringField(instance, fieldIndex, instance.homePhone);
					}
				}
			}
			return instance.homePhone;
		}
		
			
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSethomePhone(Employee instance, string newValue) 
		{ 
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					stateManager.setStringField(instance, 9 + OpenAccessEnhancedInheritedFieldCount, instance.homePhone, newValue);
					return;
				}
			}
			instance.homePhone = newValue;
		}
		
		/// <summary>
		/// Slot 10. getStringField receives the current field value along with the slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGetlastName(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					int fieldIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return stateManager.getStringField(instance, fieldIndex, instance.lastName);
					}
				}
			}
			return instance.lastName;
		}
		
			
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetlastName(Employee instance, string newValue) 
		{ 
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					stateManager.setStringField(instance, 10 + OpenAccessEnhancedInheritedFieldCount, instance.lastName, newValue);
					return;
				}
			}
			instance.lastName = newValue;
		}
		
		/// <summary>
		/// Slot 11. This uses the same string read path as address, and only the slot number
		/// differs.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGetnotes(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					int fieldIndex = 11 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return stateManager.getStringField(instance, fieldIndex, instance.notes);
					}
				}
			}
			return instance.notes;
		}
		
			
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetnotes(Employee instance, string newValue) 
		{ 
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					stateManager.setStringField(instance, 11 + OpenAccessEnhancedInheritedFieldCount, instance.notes, newValue);
					return;
				}
			}
			instance.notes = newValue;
		}
		
		/// <summary>
		/// Same unconditional state-manager path as employees, at slot 12. A detached instance
		/// returns the empty List created with the field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static IList<WebForms.Order> OpenAccessEnhancedGetorders(Employee instance)	
		{
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if(stateManager != null) {
				int fieldIndex = 12 + OpenAccessEnhancedInheritedFieldCount;
				if(!stateManager.isLoaded(instance, fieldIndex)) {
				    return (IList<WebForms.Order>)stateManager.getObjectField(instance, fieldIndex, instance.orders);
				}
			}
			return instance.orders;
		}
		
			
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetorders(Employee instance, IList<WebForms.Order> newValue) 
		{ 
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if(stateManager != null) {
				stateManager.setObjectField(instance, 12 + OpenAccessEnhancedInheritedFieldCount, instance.orders, newValue);
				return;
			}
			instance.orders = newValue;
		}
		
		/// <summary>
		/// Binary data follows the collection-style path with no flags test. Slot 13 is fetched
		/// through getObjectField when unloaded and cast to byte[].
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static byte[] OpenAccessEnhancedGetphoto(Employee instance)	
		{
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if(stateManager != null) {
				int fieldIndex = 13 + OpenAccessEnhancedInheritedFieldCount;
				if(!stateManager.isLoaded(instance, fieldIndex)) {
				    return (byte[])stateManager.getObjectField(instance, fieldIndex, instance.photo);
				}
			}
			return instance.photo;
		}
		
			
		/// <summary>
		/// Replaces the array reference. With a state manager attached, the old and new arrays go
		/// to setObjectField at slot 13.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetphoto(Employee instance, byte[] newValue) 
		{ 
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if(stateManager != null) {
				stateManager.setObjectField(instance, 13 + OpenAccessEnhancedInheritedFieldCount, instance.photo, newValue);
				return;
			}
			instance.photo = newValue;
		}
		
		/// <summary>
		/// Slot 14 is the path string, stored separately from the photo bytes in slot 13 and read
		/// through the flags-tested string path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGetphotoPath(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					int fieldIndex = 14 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return stateManager.getStringField(instance, fieldIndex, instance.photoPath);
					}
				}
			}
			return instance.photoPath;
		}
		
			
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetphotoPath(Employee instance, string newValue) 
		{ 
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					stateManager.setStringField(instance, 14 + OpenAccessEnhancedInheritedFieldCount, instance.photoPath, newValue);
					return;
				}
			}
			instance.photoPath = newValue;
		}
		
		/// <summary>
		/// Slot 15. This is the same string read path as the other address-related fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGetpostalCode(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					int fieldIndex = 15 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return stateManager.getStringField(instance, fieldIndex, instance.postalCode);
					}
				}
			}
			return instance.postalCode;
		}
		
			
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetpostalCode(Employee instance, string newValue) 
		{ 
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					stateManager.setStringField(instance, 15 + OpenAccessEnhancedInheritedFieldCount, instance.postalCode, newValue);
					return;
				}
			}
			instance.postalCode = newValue;
		}
		
		/// <summary>
		/// Slot 16. This is the last string slot before the reference and key slots 17 and 18.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGetregion(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					int fieldIndex = 16 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return stateManager.getStringField(instance, fieldIndex, instance.region);
					}
				}
			}
			return instance.region;
		}
		
			
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetregion(Employee instance, string newValue) 
		{ 
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					stateManager.setStringField(instance, 16 + OpenAccessEnhancedInheritedFieldCount, instance.region, newValue);
					return;
				}
			}
			instance.region = newValue;
		}
		
		/// <summary>
		/// The reference to another Employee at slot 17 is consulted through the state manager
		/// whenever one is attached and the slot is unloaded. The cast to Employee lets null
		/// through.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static Employee OpenAccessEnhancedGetreportsTo(Employee instance)	
		{
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if(stateManager != null) {
				int fieldIndex = 17 + OpenAccessEnhancedInheritedFieldCount;
				if(!stateManager.isLoaded(instance, fieldIndex)) {
				    return (Employee)stateManager.getObjectField(instance, fieldIndex, instance.reportsTo);
				}
			}
			return instance.reportsTo;
		}
		
			
		/// <summary>
		/// No flags test, so any attached state manager receives the new reference through
		/// setObjectField at slot 17.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetreportsTo(Employee instance, Employee newValue) 
		{ 
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if(stateManager != null) {
				stateManager.setObjectField(instance, 17 + OpenAccessEnhancedInheritedFieldCount, instance.reportsTo, newValue);
				return;
			}
			instance.reportsTo = newValue;
		}
		
		/// <summary>
		/// The int? travels as an object slot, 18. A null result becomes an empty int?, while a
		/// boxed value of another type would throw InvalidCastException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static int? OpenAccessEnhancedGetreportsToID(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					int fieldIndex = 18 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return (int?)stateManager.getObjectField(instance, fieldIndex, instance.reportsToID);
					}
				}
			}
			return instance.reportsToID;
		}
		
			
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetreportsToID(Employee instance, int? newValue) 
		{ 
			// The int? is boxed for setObjectField, and an empty value is sent as null.
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					stateManager.setObjectField(instance, 18 + OpenAccessEnhancedInheritedFieldCount, instance.reportsToID, newValue);
					return;
				}
			}
			instance.reportsToID = newValue;
		}
		
		/// <summary>
		/// Slot 19. This is a string slot read through the flags-tested path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGettitle(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					int fieldIndex = 19 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return stateManager.getStringField(instance, fieldIndex, instance.title);
					}
				}
			}
			return instance.title;
		}
		
			
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSettitle(Employee instance, string newValue) 
		{ 
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					stateManager.setStringField(instance, 19 + OpenAccessEnhancedInheritedFieldCount, instance.title, newValue);
					return;
				}
			}
			instance.title = newValue;
		}
		
		/// <summary>
		/// Last slot, 20 + 0 = 20. OpenAccessEnhancedGetManagedFieldCount returns 21 because slots
		/// run from 0 to 20.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGettitleOfCourtesy(Employee instance)	
		{
			if(instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					int fieldIndex = 20 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.isLoaded(instance, fieldIndex)) {
					    return stateManager.getStringField(instance, fieldIndex, instance.titleOfCourtesy);
					}
				}
			}
			return instance.titleOfCourtesy;
		}
		
			
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSettitleOfCourtesy(Employee instance, string newValue) 
		{ 
			if(instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null) {
					stateManager.setStringField(instance, 20 + OpenAccessEnhancedInheritedFieldCount, instance.titleOfCourtesy, newValue);
					return;
				}
			}
			instance.titleOfCourtesy = newValue;
		}
		
		/// <summary>
		/// Installs or swaps the state manager. When one is already attached, it is asked through
		/// replacingStateManager which manager to keep given sm, and its answer is stored; only a
		/// detached instance takes sm directly. The flags are not touched here, so
		/// OpenAccessEnhancedReplaceFlags has to follow, as both OpenAccessEnhancedNewInstance
		/// overloads do.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedReplaceStateManager (StateManager sm)
		{
			if(this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
			else

				this.OpenAccessEnhancedStateManager = sm;

		}
		
		/// <summary>
		/// Pulls one value from the state manager into a field chosen by slot. The fields are
		/// assigned directly, so no setXField or dirty marking happens on this path. The state
		/// manager is used without a null check, so the method relies on one already being
		/// attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedReplaceField (int fieldIndex)
		{ 

			// Subtracting the inherited count turns the absolute index into a case from 0 to 20.
			// Example: fieldIndex 7 with inherited count 0 selects case 7 and fills firstName from
			// replacingStringField.
			switch(fieldIndex - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					address = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					break;
				case 1:
					birthDate = (DateTime?)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex);
					break;
				case 2:
					city = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					break;
				case 3:
					country = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					break;
				// The key arrives through replacingIntField, and slot 4 is the only int slot.
				case 4:
					employeeID = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldIndex);
					break;
				// The returned object is cast to IList of Employee. A value of another type throws
				// InvalidCastException here rather than being stored.
				case 5:
					employees = (IList<WebForms.Employee>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex);
					break;
				case 6:
					@extension = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					break;
				case 7:
					firstName = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					break;
				case 8:
					hireDate = (DateTime?)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex);
					break;
				case 9:
					homePhone = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					break;
				case 10:
					lastName = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					break;
				case 11:
					notes = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					break;
				case 12:
					orders = (IList<WebForms.Order>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex);
					break;
				case 13:
					photo = (byte[])this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex);
					break;
				case 14:
					photoPath = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					break;
				case 15:
					postalCode = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					break;
				case 16:
					region = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					break;
				case 17:
					reportsTo = (Employee)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex);
					break;
				case 18:
					reportsToID = (int?)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex);
					break;
				case 19:
					title = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					break;
				case 20:
					titleOfCourtesy = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					break;
				// Any index outside 0 to 20 after the subtraction, negatives included, throws
				// instead of being ignored.
				default:
					throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Reverse of OpenAccessEnhancedReplaceField: hands the current value of one field to the
		/// state manager by slot, with the same numbering and the same out-of-range exception. The
		/// value comes straight from the field rather than from a getter, so providing a value
		/// never triggers a load.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedProvideField (int fieldIndex)
		{ 
			switch(fieldIndex - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, address);
					break;
				case 1:
					// Nullable values are boxed for providedObjectField, so an empty birthDate is
					// provided as null.
					this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, birthDate);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, city);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, country);
					break;
				case 4:
					// The key is provided as an int through providedIntField, matching the int
					// path used in OpenAccessEnhancedReplaceField.
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldIndex, employeeID);
					break;
				case 5:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, employees);
					break;
				case 6:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, @extension);
					break;
				case 7:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, firstName);
					break;
				case 8:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, hireDate);
					break;
				case 9:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, homePhone);
					break;
				case 10:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, lastName);
					break;
				case 11:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, notes);
					break;
				case 12:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, orders);
					break;
				case 13:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, photo);
					break;
				case 14:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, photoPath);
					break;
				case 15:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, postalCode);
					break;
				case 16:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, region);
					break;
				case 17:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, reportsTo);
					break;
				case 18:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, reportsToID);
					break;
				case 19:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, title);
					break;
				case 20:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, titleOfCourtesy);
					break;
				default:
					throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Lets an attached state manager act on this instance before serialization. Both the state
		/// manager and flags fields are NonSerialized, so a serialized copy holds neither.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedPreSerialize ()
		{
			if(this.OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedStateManager.preSerialize(this);
		}

		
		/// <summary>
		/// Copies the flags value chosen by the state manager into OpenAccessEnhancedFlags. With no
		/// state manager the old value stays, so the state manager has to be installed first.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedReplaceFlags ()
		{
			if(this.OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
		}
		
		/// <summary>
		/// Applies OpenAccessEnhancedReplaceField to each slot in array order. An empty array
		/// changes nothing, and an invalid slot throws partway, leaving the earlier slots already
		/// replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for(int i = 0; i < fieldNumbers.Length; i++) { 
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// The same loop for outgoing values. A null array throws NullReferenceException when
		/// Length is read.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) 
		{
			for(int i = 0; i < fieldNumbers.Length; i++) { 
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		#endregion
		#region M - OpenAccess erased generic methods

		/// <summary>
		/// Factory handed to the registry as a CreateInstance delegate. It returns a bare Employee
		/// with no state manager and flags 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new Employee();
		}
		#endregion		
		#region M - OpenAccess schema generic methods
		
		/// <summary>
		/// Runs once, before the type is first used. It builds one RegistryFieldInfo per slot by
		/// looking up each private field by name, then registers the type with IntIdentity as its
		/// id class, no persistent base class and the factory above. The three booleans group the
		/// fields the same way the accessors do: only employeeID has the first set, and the second
		/// is set exactly for the fields whose getters test the flags.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static Employee()
		{
			// register persistent type and all persistent members
			OpenAccessEnhancedSlotCount = 21;
			// Sized 21 to match the slot count set just above and the 21 that
			// OpenAccessEnhancedGetManagedFieldCount reports with no inherited fields. Each array
			// index must equal the field's slot number.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] typeFieldMetas = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[21];
			// GetField with NonPublic | Instance returns null when no private instance field has
			// exactly this name, so renaming a field means changing the string here as well.
			typeFieldMetas[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("address", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Address");
			typeFieldMetas[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("birthDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BirthDate");
			typeFieldMetas[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("city", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "City");
			typeFieldMetas[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("country", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Country");
			// The only entry with the first flag set. IntIdentity ids are copied into and read
			// from this field.
			typeFieldMetas[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("employeeID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "EmployeeID");
			typeFieldMetas[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("employees", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Employees");
			// The lookup uses extension without the @, since the verbatim prefix is not part of
			// the field's name.
			typeFieldMetas[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("extension", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Extension");
			typeFieldMetas[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("firstName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FirstName");
			typeFieldMetas[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("hireDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HireDate");
			typeFieldMetas[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("homePhone", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HomePhone");
			typeFieldMetas[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("lastName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "LastName");
			typeFieldMetas[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("notes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Notes");
			// orders, employees, photo and reportsTo are the four entries with all three flags
			// false. They are also the four fields whose getters and setters use the state manager
			// without a flags test.
			typeFieldMetas[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("orders", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Orders");
			typeFieldMetas[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("photo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Photo");
			typeFieldMetas[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("photoPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PhotoPath");
			typeFieldMetas[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("postalCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PostalCode");
			typeFieldMetas[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("region", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Region");
			typeFieldMetas[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("reportsTo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ReportsTo");
			typeFieldMetas[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("reportsToID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ReportsToID");
			typeFieldMetas[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("title", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Title");
			typeFieldMetas[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("titleOfCourtesy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TitleOfCourtesy");
			
			// register the abstract persistent base class of Employee. This is either a persistence capable base class or null
			System.Type baseClass = null;
			
			// register the persistent identifier class of Employee.
			System.Type identityClass = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);

			// Pairs the Employee type with IntIdentity, the field table and the factory. baseClass
			// is null, which matches the inherited field count of 0.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Employee), identityClass, typeFieldMetas, baseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));

		}
		
		/// <summary>
		/// 21 own slots plus 0 inherited gives 21.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 21 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Always throws. Ids for this class come from OpenAccessEnhancedNewObjectIdInstance, which
		/// reads employeeID itself.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId (Telerik.OpenAccess.IObjectId oid)
		{
			throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId (Telerik.OpenAccess.IObjectId oid)
		{

			// The cast throws InvalidCastException for any id that is not an IntIdentity. A null
			// oid passes the cast, then fails on getKey with NullReferenceException.
			Telerik.OpenAccess.RT.OID.IntIdentity typedOid = (Telerik.OpenAccess.RT.OID.IntIdentity)oid;
			// Writes the key field directly, so copying a key from an id never goes through
			// setIntField.
			employeeID = typedOid.getKey();
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Builds an id from the current employeeID, which is 0 for a freshly constructed
			// detached Employee.
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Employee), employeeID);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string key)
		{
			// The string is handed to IntIdentity unchanged. This method does not check it, so how
			// it is interpreted is up to IntIdentity.
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Employee), key);
		}
		
		/// <summary>
		/// Builds a managed instance for a known id, and the order matters. The state manager must
		/// be in place before OpenAccessEnhancedReplaceFlags, which does nothing without one. The
		/// key is then copied straight into employeeID, so its getter, which never asks the state
		/// manager, returns the id's value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, Telerik.OpenAccess.IObjectId oid)
		{
			Employee instance = new Employee();
			instance.OpenAccessEnhancedReplaceStateManager(sm);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return instance;
		}
		
		/// <summary>
		/// Same steps as the overload above minus the key copy. employeeID stays 0 until the setter
		/// or case 4 of OpenAccessEnhancedReplaceField sets it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm)
		{
			Employee instance = new Employee();
			instance.OpenAccessEnhancedReplaceStateManager(sm);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		#endregion
		#region F - OpenAccess generic fields
		
		/// <summary>
		/// Offset added to every slot number. It is 0 because Employee registers no persistent base
		/// class, so absolute and local slot numbers are the same.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
		
		/// <summary>
		/// Null for detached objects, and every accessor's null check then turns the object into a
		/// plain field holder. NonSerialized leaves it out of serialized copies.
		/// </summary>
		[System.NonSerialized]
		protected StateManager OpenAccessEnhancedStateManager;
		
		/// <summary>
		/// The sign of this short and whether it is zero steer the accessors. Getters consult the
		/// state manager only when it is positive, and setters do so whenever it is nonzero. It
		/// starts at 0 and is changed only by OpenAccessEnhancedReplaceFlags.
		/// </summary>
		[System.NonSerialized]
		protected System.Int16 OpenAccessEnhancedFlags;
		#endregion
		#region F - OpenAccess erased generic fields
		
		/// <summary>
		/// The initializer sets 0, and the static constructor, whose body runs after static field
		/// initializers, then sets it to 21.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount = 0;
		#endregion
	}
}
#endregion
