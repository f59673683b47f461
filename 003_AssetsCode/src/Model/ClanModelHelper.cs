/*
 * Extension methods for clan types and roles: translation keys for display and permission checks
 * for promoting, demoting and discarding members. Role order runs Member, Elder, Coleader, Leader;
 * unknown enum values throw ArgumentException in the translation and step methods.
 */
namespace Assets.Code.Model
{
	using Assets.Code.Model;
	using Assets.Code.Model.Proto;
	using System;

	public static class ClanModelHelper
	{
		public static string GetTranslation(this ClanType clanType)
		{
			switch(clanType)
			{
				case ClanType.Open:
					return "clanTypeOpen";
				case ClanType.Invite:
					return "clanTypInvite";
				default:
					throw new System.ArgumentException("Wrong clan type " + clanType);
			}
		}

		public static string GetTranslation(this Clans.TypeOfClan clanType)
		{
			// Casts the proto enum to ClanType by its underlying value, then reuses the ClanType
			// mapping.
			return ((ClanType)clanType).GetTranslation();
		}

		public static string GetTranslation(this ClanRole clanRole)
		{
			switch(clanRole)
			{
				case ClanRole.Coleader:
					return "clanRoleColeader";
				case ClanRole.Elder:
					return "clanRoleElder";
				case ClanRole.Leader:
					return "clanRoleLeader";
				case ClanRole.Member:
					return "clanRoleMember";
				default:
					throw new System.ArgumentException("Wrong clan role " + clanRole);
			}
		}

		public static bool CanEditClan(this ClanRole clanRole)
		{
			return clanRole == ClanRole.Leader || clanRole == ClanRole.Coleader;
		}

		/// <summary>
		/// True for any role but Member, e.g. an Elder can promote someone.
		/// </summary>
		public static bool CanPromote(this ClanRole clanRole)
		{
			return clanRole != ClanRole.Member;
		}

		/// <summary>
		/// True when a role above exists; GetHigherRole throws for Leader, so check this first.
		/// </summary>
		public static bool HasHigherRole(this ClanRole clanRole)
		{
			return clanRole != ClanRole.Leader;
		}

		/// <summary>
		/// True when a role below exists; GetLowerRole throws for Member.
		/// </summary>
		public static bool HasLowerRole(this ClanRole clanRole)
		{
			return clanRole != ClanRole.Member;
		}

		public static ClanRole GetHigherRole(this ClanRole clanRole)
		{
			switch(clanRole)
			{
				case ClanRole.Coleader:
					return ClanRole.Leader;
				case ClanRole.Elder:
					return ClanRole.Coleader;
				case ClanRole.Member:
					return ClanRole.Elder;
				default:
					throw new System.ArgumentException("Wrong clan role " + clanRole);
			}
		}

		public static ClanRole GetLowerRole(this ClanRole clanRole)
		{
			switch(clanRole)
			{
				case ClanRole.Coleader:
					return ClanRole.Elder;
				case ClanRole.Elder:
					return ClanRole.Member;
				case ClanRole.Leader:
					return ClanRole.Coleader;
				default:
					throw new System.ArgumentException("Wrong clan role " + clanRole);
			}
		}

		/// <summary>
		/// First role acts, second is the target: an Elder promotes only Members, a Coleader
		/// promotes Members and Elders, and a Leader promotes anyone not a Leader, including a
		/// Coleader.
		/// </summary>
		public static bool CanPromote(this ClanRole clanRole, ClanRole role)
		{
			if(clanRole == ClanRole.Elder)
			{
				return role == ClanRole.Member;
			}
			if(clanRole == ClanRole.Coleader)
			{
				return role == ClanRole.Member || role == ClanRole.Elder;	
			}
			if(clanRole == ClanRole.Leader)
			{
				return role != ClanRole.Leader;
			}

			return false;
		}

		/// <summary>
		/// Elders can't demote; a Coleader demotes only Elders, and a Leader demotes Coleaders and
		/// Elders.
		/// </summary>
		public static bool CanDemote(this ClanRole clanRole, ClanRole role)
		{
			if(clanRole == ClanRole.Elder)
			{
				return false;
			}
			if(clanRole == ClanRole.Coleader)
			{
				return role == ClanRole.Elder;	
			}
			if(clanRole == ClanRole.Leader)
			{
				return role != ClanRole.Member && role != ClanRole.Leader;
			}

			return false;
		}

		/// <summary>
		/// A Coleader discards Members and Elders; a Leader returns true for every role, including
		/// Leader.
		/// </summary>
		public static bool CanDiscard(this ClanRole clanRole, ClanRole role)
		{
			if(clanRole == ClanRole.Coleader)
			{
				return role == ClanRole.Member || role == ClanRole.Elder;
			}

			if(clanRole == ClanRole.Leader)
			{
				return true;
			}

			return false;
		}

	}
}
