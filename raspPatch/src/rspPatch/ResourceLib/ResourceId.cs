using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace rspPatch.ResourceLib
{
	///<summary>
	/// Represents the unique identifier of a resource.
	///</summary>
	/// <remarks>Can be build-in type or random Id</remarks>
	/// <seealso cref="ResourceType"/>
	internal class ResourceId
	{
		private IntPtr _name = IntPtr.Zero;
		/// <summary>
		/// Gets or sets the ID
		/// </summary>
		internal IntPtr Id
		{
			// Integer ids are stored as-is. Otherwise the string at the pointer is copied into a
			// new unmanaged buffer, so this id does not depend on the caller's buffer.
			set { _name =  IsIntResource(value)?value:Marshal.StringToHGlobalUni(Marshal.PtrToStringUni(value)); }
			get { return _name; }
		}

        /// <summary>
        /// Simple Resource Id class to hold name, or integer style resource ids.
        /// </summary>
        /// <param name="value"></param>
        internal ResourceId(IntPtr value)
		{
			Id = value;
		}
        /// <summary>
        /// Simple Resource Id class to hold name, or integer style resource ids.
        /// </summary>
        /// <param name="value"></param>
		internal ResourceId(UInt32 value)
		{
			Id = new IntPtr(value);
		}
        /// <summary>
        /// Simple Resource Id class to hold name, or integer style resource ids.
        /// </summary>
        /// <param name="value"></param>
        internal ResourceId(Kernel32.ResourceTypes value)
		{
			Id = (IntPtr)value;
		}
        /// <summary>
        /// Simple Resource Id class to hold name, or integer style resource ids.
        /// </summary>
        /// <param name="value"></param>
        internal ResourceId(string value)
		{
			Name = value;
		}
		
		/// <summary>
		/// Gets or sets the resource type if it built-in resource type otherwise InvalidCastException is thrown
		/// </summary>
		internal Kernel32.ResourceTypes ResourceType
		{
			get 
			{
				// Only integer ids map to a built-in type. Named ids throw.
				if (this.IsIntResource())
					return (Kernel32.ResourceTypes)_name;
				else
					throw new InvalidCastException(string.Format("Resource {0} is not of built-in type.", Name));
			}
			set 
			{
				_name =(IntPtr) value;
			}
		}
		
        internal bool IsIntResource()
        {
            return IsIntResource(this._name);
        }
        [System.Diagnostics.DebuggerStepThrough]
        internal static bool IsIntResource(IntPtr value)
        {
            // Values 0 to 65535 are integer ids, such as 3. Anything larger is read as a pointer
            // to a name string.
            return (ulong)(long)value <= 65535u;
        }
		internal string Name
		{
			get 
			{
				// An integer id is shown as its decimal number, so 3 becomes "3".
				if (IsIntResource(_name))
                    return _name.ToString();
				else
					return Marshal.PtrToStringUni(_name);
			}
			set 
			{
				// A string is always stored as a name, so "3" is a named id and not integer id 3.
				_name = Marshal.StringToHGlobalUni( value);
			}
		}
		/// <summary>
		/// Returns the resource id / name of the resource
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return Name;
		}
		///<exclude/>
		public override int GetHashCode()
		{
			// Integer ids hash to their own value and named ids to their string's hash.
			if (IsIntResource(_name))
				return Id.ToInt32();
			else
				return Name.GetHashCode();
		}

        ///<exclude/>
        public override bool Equals(object obj)
        {
            return obj is ResourceId 
                ? ((ResourceId)obj) == this 
                    || (((ResourceId)obj).IsIntResource() == IsIntResource() && ((ResourceId)obj).Name == Name)
                : false;
        }

		///<exclude/>
		~ResourceId()
		{
			// A named id owns the unmanaged copy of its string.
			if (!IsIntResource())
				Marshal.FreeHGlobal(_name);
		}
	}
}
