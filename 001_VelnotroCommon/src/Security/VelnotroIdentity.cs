/*
 * Holds a user's name, numeric ID, role name and role type, session ID and login time, and exposes
 * them as an IIdentity with the fixed authentication type "Velnotro". Signed-in state depends only
 * on the ID. Administrator status depends only on the role type being 1. Every value can be
 * changed after construction through its setter.
 */
using System;
using System.Security.Principal;

namespace Velnotro.Common.Security
{
	public class VelnotroIdentity: IIdentity
	{
		#region Members

		protected string name;
		/// <summary>
		/// -1 means no user. IsAuthenticated tests ID &gt;= 0, so an ID of 0 already counts as
		/// signed in.
		/// </summary>
		protected int id = -1;
		protected string role = string.Empty;
		protected int roleType = -1;
		protected string sessionID = string.Empty;
		protected DateTime loginTime = DateTime.MinValue;
		#endregion

		public VelnotroIdentity()
		{
		}
	
		public VelnotroIdentity(string userName)
		{
			name = userName;
		}

		/// <summary>
		/// Only this constructor stamps LoginTime with the local clock. The other constructors
		/// leave it at DateTime.MinValue.
		/// </summary>
		public VelnotroIdentity(string userName, int Id, string userRole, int roletype)
		{
			name = userName;
			id = Id;
			role = userRole;
			roleType = roletype;
			LoginTime = DateTime.Now;
		}

		public int ID
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		public string Role
		{
			get
			{
				return role;
			}
			set
			{
				role = value;
			}
		}
		public int RoleType
		{
			get
			{
				return roleType;
			}
			set
			{
				roleType = value;
			}
		}
		public bool IsAdministrator
		{
			get
			{
				return this.roleType == 1;
			}
		}
		public string SessionID
		{
			get
			{
				return sessionID;
			}
			set
			{
				sessionID = value;
			}
		}

		public DateTime LoginTime
		{
			get
			{
				return loginTime;
			}
			set
			{
				loginTime = value;
			}

		}
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}
		public string AuthenticationType
		{
			get
			{
				return "Velnotro";
			}
		}
		public bool IsAuthenticated
		{
			get
			{
				return (this.ID >= 0);
			}
		}
	}
}
