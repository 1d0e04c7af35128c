/*
 * Wraps the loyalty database context. The public constructor reads the shared connection string
 * and turns on proxies, lazy loading, change detection and validation. SaveChanges stamps the
 * audit user fields on added and modified entities before writing. Other members offer
 * change-tracker queries by state, the server clock, state changes and refreshes on the underlying
 * ObjectContext, policy lookups and the policy-customer relation calls. State changes, refreshes
 * and attachment checks act on entities tracked by this instance.
 */
using elmeTia.Utilities;
using ProgramLojalnosciowyModel.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace ProgramLojalnosciowyModel
{
	public class Cl_Model : LoyalityContext
	{
		public bool IsDisposed { get; private set; }
		/// <summary>
		/// Takes an explicit connection string and skips the timeout and configuration set by the
		/// parameterless constructor, so those keep the context's defaults.
		/// </summary>
		internal Cl_Model(string vrpConnectionString) : base(vrpConnectionString) { }
		/// <summary>
		/// Reads Cl_Connection.ConnectionString and limits each command to 15 seconds. It turns on
		/// proxies and lazy loading, which the entities' virtual navigation properties rely on to
		/// load related rows on first access.
		/// </summary>
		public Cl_Model() : base(Cl_Connection.ConnectionString)
		{
			((IObjectContextAdapter)this).ObjectContext.CommandTimeout = 15;
			Configuration.ProxyCreationEnabled = true;
			Configuration.LazyLoadingEnabled = true;
			Configuration.AutoDetectChangesEnabled = true;
			Configuration.ValidateOnSaveEnabled = true;
		}
		/// <summary>
		/// Stamps the audit users first, then detects changes so the stamped values are part of the
		/// save. Returns the count of entries the base save wrote.
		/// </summary>
		public override int SaveChanges()
		{
			CreateTimestamps();
			((IObjectContextAdapter)this).ObjectContext.DetectChanges();
			return base.SaveChanges();
		}

		/// <summary>
		/// Marks the context as disposed only after the base has released it, so callers can check
		/// IsDisposed before reusing an instance.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			IsDisposed = true;
		}
		/// <summary>
		/// Needs Cl_ProgramProperties.User to be set whenever anything is added or modified,
		/// because its Id and FullName are read. Example: saving a new ClE_Card sets UserIdInsert
		/// and UserNameInsert and clears the three update fields. Saving a later edit sets
		/// UserIdUpdate and UserNameUpdate and leaves the insert fields alone. Date fields are not
		/// set here, apart from DateUpdate being cleared.
		/// </summary>
		protected void CreateTimestamps()
		{
			if (ChangeTracker.Entries().Any(e => e.State == EntityState.Added || e.State == EntityState.Modified))
			{
				foreach (var entity in ChangeTracker.Entries().Where(s => s.State == EntityState.Added))
				{
					if (entity.Entity is I_UserInsert)
					{
						var e = entity.Entity as I_UserInsert;
						e.UserIdInsert = Cl_ProgramProperties.User.Id;
						e.UserNameInsert = Cl_ProgramProperties.User.FullName;
					}
					// A newly added row starts with no update audit, even if the object arrived
					// with those values set.
					if (entity.Entity is I_UserUpdate)
					{
						var ex = entity.Entity as I_UserUpdate;
						ex.DateUpdate = null;
						ex.UserIdUpdate = null;
						ex.UserNameUpdate = null;
					}
				}

				foreach (var entity in GetModifiedEntries())
				{
					if (entity.Entity is I_UserUpdate)
					{
						var e = entity.Entity as I_UserUpdate;
						e.UserIdUpdate = Cl_ProgramProperties.User.Id;
						e.UserNameUpdate = Cl_ProgramProperties.User.FullName;
					}
				}
			}
		}

		public IEnumerable<DbEntityEntry> GetAddedEntities()
		{
			return ChangeTracker.Entries().Where(s => s.State == EntityState.Added);
		}

		public IEnumerable<DbEntityEntry> GetModifiedEntries()
		{
			return ChangeTracker.Entries().Where(m => m.State == EntityState.Modified);
		}

		/// <summary>
		/// Returns tracked entities in the given state that are of type T; OfType skips entries of
		/// other types.
		/// </summary>
		public IEnumerable<T> GetEntitiesByState<T>(EntityState vrpState)
		{
			return ChangeTracker.Entries().Where(s => s.State == vrpState).Select(ce => ce.Entity).OfType<T>();
		}
		/// <summary>
		/// Runs the Entity SQL CurrentDateTime() against the store, so the result is the database
		/// server's clock rather than the local machine's.
		/// </summary>
		public DateTime GetDate()
		{
			var objectContext = ((IObjectContextAdapter)this).ObjectContext;
			return new ObjectQuery<DateTime>("CurrentDateTime() ", objectContext)
				.AsEnumerable()
				.First();
		}
		public ObjectSet<T> CreateEntityObjectSet<T>() where T : class
		{
			return ((IObjectContextAdapter)this).ObjectContext.CreateObjectSet<T>();
		}
		public void SetState(object entity, EntityState vrpState)
		{
			((IObjectContextAdapter)this).ObjectContext.ObjectStateManager.ChangeObjectState(entity, vrpState);
		}
		/// <summary>
		/// StoreWins reloads the entity's values from the database and overwrites any unsaved local
		/// changes to it.
		/// </summary>
		public void RefreshEntity(object vrpEntity)
		{
			((IObjectContextAdapter)this).ObjectContext.Refresh(RefreshMode.StoreWins, vrpEntity);
		}
		public void RefreshEntitySet(System.Collections.IEnumerable vrpEntitySet)
		{
			((IObjectContextAdapter)this).ObjectContext.Refresh(RefreshMode.StoreWins, vrpEntitySet);
		}

		/// <summary>
		/// True only when the entity has a state entry in this context and that entry is not
		/// Detached.
		/// </summary>
		internal bool IsAttached<T>(T vrpEntity)
		{
			ObjectStateEntry objectState;
			return (((IObjectContextAdapter)this).ObjectContext.ObjectStateManager.TryGetObjectStateEntry(vrpEntity, out objectState) &&
				objectState.State != EntityState.Detached);
		}
		#region PolicyCustomer
		public void AddPolicyCustomerRelation(int vrpPolicyId, int vrpCustomerId)
		{
			zzs_loy_InsertRelationPolicyCustomer(vrpPolicyId, vrpCustomerId);
		}
		/// <summary>
		/// Passes only the policy id; no customer id is given to narrow what is removed.
		/// </summary>
		public void RemovePolicyCustomerRelation(int vrpPolicyId)
		{
			zzs_loy_DeleteRelationPolicyCustomer(vrpPolicyId);
		}
		#endregion
		#region Policy

		public List<ClE_Policy> GetPolicy()
		{
			return this.Policy.ToList();
		}

		public ClE_Policy GetPolicyById(int vrpId)
		{
			return this.Policy.FirstOrDefault(p => p.Id == vrpId);
		}
		/// <summary>
		/// Returns a deferred query, which runs on each enumeration and needs this context to still
		/// be undisposed at that time. Policies with a null ProgramId never match.
		/// </summary>
		public IEnumerable<ClE_Policy> GetPolicyByProgramIdList(int vrpProgramId)
		{
			return this.Policy.Where(p => p.ProgramId == vrpProgramId);
		}
		#endregion

		/// <summary>
		/// Runs a scalar query on the underlying store connection and returns the first column of
		/// the first row, or null when no row comes back. It opens the connection only if it was
		/// not already open, and closes it only in that case, so a connection the context already
		/// holds open stays open.
		/// </summary>
		private object ExecuteSql(string sql)
		{
			DbConnection conn = ((EntityConnection)((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.Connection).StoreConnection;
			ConnectionState initialState = conn.State;
			try
			{
				if (initialState != ConnectionState.Open)
					conn.Open();  // open connection if not already open
				using (DbCommand cmd = conn.CreateCommand())
				{
					cmd.CommandText = sql;
					return cmd.ExecuteScalar();
				}
			}
			finally
			{
				if (initialState != ConnectionState.Open)
					conn.Close(); // only close connection if not initially open
			}
		}
	}
}
