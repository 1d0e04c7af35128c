/*
 * Gives the rest of the program Entity Framework 6 access to the loyalty database in Database
 * First form. A DbContext takes its model from the embedded LoyalityModel metadata and exposes
 * twelve DbSet properties for querying tables as entities. Most of the class is wrappers around
 * function imports. Each wrapper that has arguments turns every C# argument into a named
 * ObjectParameter, using a typed, value-less parameter when the argument is null, and passes them
 * to the underlying ObjectContext's ExecuteFunction under the import's name. Non-generic calls
 * return an affected-row count; generic calls return a one-pass ObjectResult of entities, result
 * rows or scalars. The context is not told which rows these functions change, so entities it
 * already tracks keep their loaded values until reloaded.
 */
namespace ProgramLojalnosciowyModel
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    /// <summary>
    /// Database First context. The model is read from the csdl, ssdl and msl resources named in the
    /// connection string, not built from the classes, so every DbSet and function import here must
    /// match LoyalityModel. Changing a property or parameter name means changing the model as well.
    /// </summary>
    public class LoyalityContext : DbContext
    {
        /// <summary>
        /// Takes the connection string stored under the name LoyalityContext in the application
        /// configuration. That entry must be an EntityClient string carrying metadata; a plain SQL
        /// connection string would make EF fall back to Code First and reach OnModelCreating.
        /// </summary>
        public LoyalityContext()
            : base("name=LoyalityContext")
        {
        }

        internal LoyalityContext(string vrpConnectionString)
            : base("metadata=res://*/LoyalityModel.csdl|res://*/LoyalityModel.ssdl|res://*/LoyalityModel.msl;provider=System.Data.SqlClient;provider connection string=\"" + vrpConnectionString + "\";")
        {
        }
    
        /// <summary>
        /// EF calls this only when it would build a model by Code First conventions. With a proper
        /// metadata connection string it is never reached.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Stops start-up with a clear error instead of letting conventions invent a model that
            // disagrees with the database and with the mapped function imports.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext assigns this and the other DbSet properties when the context is constructed,
        /// so none of them is null. GetCardList, GetCardByNumber and GetCardByCustomerList return
        /// the same ClE_Card type. Under their MergeOption overloads those results are reconciled
        /// with cards already tracked through this set.
        /// </summary>
        public DbSet<ClE_Card> Card { get; set; }
        /// <summary>
        /// Queried with LINQ like any DbSet. Neither SaveCustomerWorker nor
        /// zzs_loy_CustomerWorkerSave goes through this set, so worker entities loaded here are not
        /// refreshed by those calls.
        /// </summary>
        public DbSet<ClE_Worker> Worker { get; set; }
        /// <summary>
        /// Query-only view of ClE_CardList entities. The zzs_loy_CardList wrapper returns its own
        /// zzs_loy_CardList_Result type rather than these entities, so its rows are never tracked
        /// alongside them.
        /// </summary>
        public DbSet<ClE_CardList> CardList { get; set; }
        /// <summary>
        /// ClE_Program is also the element type of GetProgramToCalculateList and
        /// AllProgramToCalculateList. When those results are tracked, they share identity with
        /// programs loaded through this set.
        /// </summary>
        public DbSet<ClE_Program> Program { get; set; }
        /// <summary>
        /// Same entity type that GetCustomerPointList yields. zzs_loy_CustomerPointSelect takes the
        /// same two keys but returns an untracked result type instead.
        /// </summary>
        public DbSet<ClE_CustomerPoint> CustomerPoint { get; set; }
        /// <summary>
        /// Entity type also returned by GetProgramCategoryBonus, so tracked results of that call
        /// and LINQ queries here resolve to the same instances per key.
        /// </summary>
        public DbSet<ClE_ProgramCategory> ProgramCategory { get; set; }
        /// <summary>
        /// GetProgramPointList yields these entities. The zzs_loy_ProgramPoint Save, Update and
        /// Delete wrappers run outside change tracking, so reload rows from here after calling them
        /// if both are used together.
        /// </summary>
        public DbSet<ClE_ProgramPoint> ProgramPoint { get; set; }
        /// <summary>
        /// GetPoliticList yields ClE_Policy. zzs_loy_PolicySave, zzs_loy_PolicyUpdate and
        /// zzs_loy_PolicyDelete act outside SaveChanges, so policies already tracked here keep
        /// their loaded values after those calls.
        /// </summary>
        public DbSet<ClE_Policy> Policy { get; set; }
        /// <summary>
        /// Entity set typed as ClE_PointLog. zzs_loy_PointLogSave runs as a separate function call,
        /// so any new row appears here only on a fresh query.
        /// </summary>
        public DbSet<ClE_PointLog> PointLog { get; set; }
        /// <summary>
        /// Entity set typed as ClE_PolicyCustomer. The relation wrappers further down use pc_
        /// parameters and are not coordinated with tracked instances from this set.
        /// </summary>
        public DbSet<ClE_PolicyCustomer> PolicyCustomer { get; set; }
        /// <summary>
        /// Entity set typed as ClE_PolicyProduct. The zzs_loy_PolicyProduct* wrappers pass pop_
        /// keys directly and do not update entities tracked from here.
        /// </summary>
        public DbSet<ClE_PolicyProduct> PolicyProduct { get; set; }
        /// <summary>
        /// Entity set typed as ClE_PolicyProductGroup. The zzs_loy_PolicyProductGroup* wrappers
        /// take popg_ keys and act independently of SaveChanges.
        /// </summary>
        public DbSet<ClE_PolicyProductGroup> PolicyProductGroup { get; set; }
    
        /// <summary>
        /// Calls the SaveCustomerWorker import with a customer and a worker id. It returns the
        /// affected-row count the database reports for the command. zzs_loy_CustomerWorkerSave
        /// takes the same two arguments under the same parameter names but targets a different
        /// import.
        /// </summary>
        public virtual int SaveCustomerWorker(Nullable<int> customerId, Nullable<int> workerId)
        {
            // The pattern used throughout: a present value becomes a parameter carrying that
            // value; a null creates a parameter that only declares its CLR type, so EF can still
            // type it and sends a database NULL. For example, customerId 7 gives CustomerId = 7,
            // while customerId null gives CustomerId of type int with no value. The name string
            // must match the function import's parameter name, not the C# argument name.
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            // Built the same way as CustomerId. Both parameters are always created, even when
            // null, because the import expects each of its declared parameters to be supplied.
            var workerIdParameter = workerId.HasValue ?
                new ObjectParameter("WorkerId", workerId) :
                new ObjectParameter("WorkerId", typeof(int));
    
            // DbContext exposes its ObjectContext only through the explicitly implemented
            // IObjectContextAdapter, hence the cast. The non-generic ExecuteFunction runs the
            // command at once and returns the row count instead of a result set.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SaveCustomerWorker", customerIdParameter, workerIdParameter);
        }
    
        /// <summary>
        /// The only wrapper whose card id is a long. zzs_loy_CardUpdate and the card queries pass
        /// ca_id as int, so a null here still declares the parameter as Int64.
        /// </summary>
        public virtual int zzs_loy_CardDelete(Nullable<long> ca_id)
        {
            // With ca_id null, ca_id is sent as a NULL bigint; what the database does with that is
            // decided outside this class.
            var ca_idParameter = ca_id.HasValue ?
                new ObjectParameter("ca_id", ca_id) :
                new ObjectParameter("ca_id", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("zzs_loy_CardDelete", ca_idParameter);
        }
    
        /// <summary>
        /// Passes twelve card fields to zzs_loy_CardSave and returns its rows as
        /// zzs_loy_CardSave_Result objects. The call runs when the method is invoked, and the
        /// returned ObjectResult can be read only once, so callers must copy the rows out if they
        /// need them twice.
        /// </summary>
        public virtual ObjectResult<zzs_loy_CardSave_Result> zzs_loy_CardSave(string ca_number, string ca_name, Nullable<System.DateTime> ca_issuedat, Nullable<int> ca_type, Nullable<int> ca_obid, Nullable<int> ca_obtyp, Nullable<int> ca_graphicsid, byte[] ca_graphics, Nullable<bool> ca_active, Nullable<int> ca_us_idins, string ca_usnameins, Nullable<System.DateTime> ca_dateins)
        {
            // Reference-type arguments use a != null test instead of HasValue. An empty string is
            // therefore sent as an empty string, and only null becomes a database NULL.
            var ca_numberParameter = ca_number != null ?
                new ObjectParameter("ca_number", ca_number) :
                new ObjectParameter("ca_number", typeof(string));
    
            var ca_nameParameter = ca_name != null ?
                new ObjectParameter("ca_name", ca_name) :
                new ObjectParameter("ca_name", typeof(string));
    
            var ca_issuedatParameter = ca_issuedat.HasValue ?
                new ObjectParameter("ca_issuedat", ca_issuedat) :
                new ObjectParameter("ca_issuedat", typeof(System.DateTime));
    
            var ca_typeParameter = ca_type.HasValue ?
                new ObjectParameter("ca_type", ca_type) :
                new ObjectParameter("ca_type", typeof(int));
    
            var ca_obidParameter = ca_obid.HasValue ?
                new ObjectParameter("ca_obid", ca_obid) :
                new ObjectParameter("ca_obid", typeof(int));
    
            var ca_obtypParameter = ca_obtyp.HasValue ?
                new ObjectParameter("ca_obtyp", ca_obtyp) :
                new ObjectParameter("ca_obtyp", typeof(int));
    
            var ca_graphicsidParameter = ca_graphicsid.HasValue ?
                new ObjectParameter("ca_graphicsid", ca_graphicsid) :
                new ObjectParameter("ca_graphicsid", typeof(int));
    
            // A byte array is treated like a string: a null array sends NULL typed as byte[],
            // while a zero-length array is sent as an empty binary value.
            var ca_graphicsParameter = ca_graphics != null ?
                new ObjectParameter("ca_graphics", ca_graphics) :
                new ObjectParameter("ca_graphics", typeof(byte[]));
    
            // The flag is nullable, so three states reach the database: true, false, or NULL when
            // the caller passes nothing.
            var ca_activeParameter = ca_active.HasValue ?
                new ObjectParameter("ca_active", ca_active) :
                new ObjectParameter("ca_active", typeof(bool));
    
            var ca_us_idinsParameter = ca_us_idins.HasValue ?
                new ObjectParameter("ca_us_idins", ca_us_idins) :
                new ObjectParameter("ca_us_idins", typeof(int));
    
            var ca_usnameinsParameter = ca_usnameins != null ?
                new ObjectParameter("ca_usnameins", ca_usnameins) :
                new ObjectParameter("ca_usnameins", typeof(string));
    
            var ca_dateinsParameter = ca_dateins.HasValue ?
                new ObjectParameter("ca_dateins", ca_dateins) :
                new ObjectParameter("ca_dateins", typeof(System.DateTime));
    
            // The generic ExecuteFunction maps each result column to zzs_loy_CardSave_Result by
            // the mapping in the model. A column set that does not fit that mapping fails while
            // the result is read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_CardSave_Result>("zzs_loy_CardSave", ca_numberParameter, ca_nameParameter, ca_issuedatParameter, ca_typeParameter, ca_obidParameter, ca_obtypParameter, ca_graphicsidParameter, ca_graphicsParameter, ca_activeParameter, ca_us_idinsParameter, ca_usnameinsParameter, ca_dateinsParameter);
        }
    
        /// <summary>
        /// Same card fields as zzs_loy_CardSave, plus the leading card id and update-user fields in
        /// place of insert-user fields. The import returns a single column of nullable DateTime
        /// values, so callers read the first element and must allow for null.
        /// </summary>
        public virtual ObjectResult<Nullable<System.DateTime>> zzs_loy_CardUpdate(Nullable<int> ca_id, string ca_number, string ca_name, Nullable<System.DateTime> ca_issuedat, Nullable<int> ca_type, Nullable<int> ca_obid, Nullable<int> ca_obtyp, Nullable<int> ca_graphicsid, byte[] ca_graphics, Nullable<bool> ca_active, Nullable<int> ca_us_idupd, string ca_usnameupd, Nullable<System.DateTime> ca_dateupd)
        {
            // The card id is an int here, while zzs_loy_CardDelete takes it as a long. Ids above
            // Int32.MaxValue cannot be passed through this method.
            var ca_idParameter = ca_id.HasValue ?
                new ObjectParameter("ca_id", ca_id) :
                new ObjectParameter("ca_id", typeof(int));
    
            var ca_numberParameter = ca_number != null ?
                new ObjectParameter("ca_number", ca_number) :
                new ObjectParameter("ca_number", typeof(string));
    
            var ca_nameParameter = ca_name != null ?
                new ObjectParameter("ca_name", ca_name) :
                new ObjectParameter("ca_name", typeof(string));
    
            var ca_issuedatParameter = ca_issuedat.HasValue ?
                new ObjectParameter("ca_issuedat", ca_issuedat) :
                new ObjectParameter("ca_issuedat", typeof(System.DateTime));
    
            var ca_typeParameter = ca_type.HasValue ?
                new ObjectParameter("ca_type", ca_type) :
                new ObjectParameter("ca_type", typeof(int));
    
            var ca_obidParameter = ca_obid.HasValue ?
                new ObjectParameter("ca_obid", ca_obid) :
                new ObjectParameter("ca_obid", typeof(int));
    
            var ca_obtypParameter = ca_obtyp.HasValue ?
                new ObjectParameter("ca_obtyp", ca_obtyp) :
                new ObjectParameter("ca_obtyp", typeof(int));
    
            var ca_graphicsidParameter = ca_graphicsid.HasValue ?
                new ObjectParameter("ca_graphicsid", ca_graphicsid) :
                new ObjectParameter("ca_graphicsid", typeof(int));
    
            var ca_graphicsParameter = ca_graphics != null ?
                new ObjectParameter("ca_graphics", ca_graphics) :
                new ObjectParameter("ca_graphics", typeof(byte[]));
    
            var ca_activeParameter = ca_active.HasValue ?
                new ObjectParameter("ca_active", ca_active) :
                new ObjectParameter("ca_active", typeof(bool));
    
            var ca_us_idupdParameter = ca_us_idupd.HasValue ?
                new ObjectParameter("ca_us_idupd", ca_us_idupd) :
                new ObjectParameter("ca_us_idupd", typeof(int));
    
            var ca_usnameupdParameter = ca_usnameupd != null ?
                new ObjectParameter("ca_usnameupd", ca_usnameupd) :
                new ObjectParameter("ca_usnameupd", typeof(string));
    
            var ca_dateupdParameter = ca_dateupd.HasValue ?
                new ObjectParameter("ca_dateupd", ca_dateupd) :
                new ObjectParameter("ca_dateupd", typeof(System.DateTime));
    
            // Thirteen parameters are passed, each one supplied even when null. Leaving one out of
            // this list would leave that import parameter without a value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<System.DateTime>>("zzs_loy_CardUpdate", ca_idParameter, ca_numberParameter, ca_nameParameter, ca_issuedatParameter, ca_typeParameter, ca_obidParameter, ca_obtypParameter, ca_graphicsidParameter, ca_graphicsParameter, ca_activeParameter, ca_us_idupdParameter, ca_usnameupdParameter, ca_dateupdParameter);
        }
    
        /// <summary>
        /// Runs GetCardList and materializes ClE_Card entities. With the default AppendOnly merge,
        /// a card whose key is already tracked comes back as the existing instance with its old
        /// values, not the values just read.
        /// </summary>
        public virtual ObjectResult<ClE_Card> GetCardList(Nullable<int> ca_id)
        {
            // A null ca_id still reaches the import, as a NULL int, rather than being omitted.
            var ca_idParameter = ca_id.HasValue ?
                new ObjectParameter("ca_id", ca_id) :
                new ObjectParameter("ca_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_Card>("GetCardList", ca_idParameter);
        }
    
        /// <summary>
        /// Same call with an explicit merge option. OverwriteChanges replaces tracked values with
        /// those read; NoTracking returns detached cards that SaveChanges ignores. Note that
        /// mergeOption comes before the parameters in the ExecuteFunction call.
        /// </summary>
        public virtual ObjectResult<ClE_Card> GetCardList(Nullable<int> ca_id, MergeOption mergeOption)
        {
            var ca_idParameter = ca_id.HasValue ?
                new ObjectParameter("ca_id", ca_id) :
                new ObjectParameter("ca_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_Card>("GetCardList", mergeOption, ca_idParameter);
        }
    
        /// <summary>
        /// Same ca_id argument as GetCardList, but the rows come back as zzs_loy_CardList_Result
        /// objects. Those are outside the ClE_Card set, which is why this wrapper has no
        /// merge-option overload.
        /// </summary>
        public virtual ObjectResult<zzs_loy_CardList_Result> zzs_loy_CardList(Nullable<int> ca_id)
        {
            var ca_idParameter = ca_id.HasValue ?
                new ObjectParameter("ca_id", ca_id) :
                new ObjectParameter("ca_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_CardList_Result>("zzs_loy_CardList", ca_idParameter);
        }
    
        /// <summary>
        /// Looks up cards through GetCardByNumber. The result is a sequence, so no match gives an
        /// empty enumeration, and duplicates would give several elements.
        /// </summary>
        public virtual ObjectResult<ClE_Card> GetCardByNumber(string ca_number)
        {
            // A null number is sent as a NULL string parameter, while "" is sent as an empty
            // string. The two may behave differently in the database.
            var ca_numberParameter = ca_number != null ?
                new ObjectParameter("ca_number", ca_number) :
                new ObjectParameter("ca_number", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_Card>("GetCardByNumber", ca_numberParameter);
        }
    
        /// <summary>
        /// Merge-option variant of GetCardByNumber. Use NoTracking when the cards are only
        /// displayed, so they are not attached to the context.
        /// </summary>
        public virtual ObjectResult<ClE_Card> GetCardByNumber(string ca_number, MergeOption mergeOption)
        {
            var ca_numberParameter = ca_number != null ?
                new ObjectParameter("ca_number", ca_number) :
                new ObjectParameter("ca_number", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_Card>("GetCardByNumber", mergeOption, ca_numberParameter);
        }
    
        /// <summary>
        /// Returns a one-column sequence of nullable booleans. For example,
        /// CheckCardNumberExists(5, "123") sends ca_id = 5 and ca_number = "123", and the caller
        /// reads the first element, which may be null. With ca_id null, ca_id goes as a NULL int.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> CheckCardNumberExists(Nullable<int> ca_id, string ca_number)
        {
            var ca_idParameter = ca_id.HasValue ?
                new ObjectParameter("ca_id", ca_id) :
                new ObjectParameter("ca_id", typeof(int));
    
            // Built with the reference-type null test, so only a null number becomes NULL;
            // whitespace or empty numbers are passed through unchanged.
            var ca_numberParameter = ca_number != null ?
                new ObjectParameter("ca_number", ca_number) :
                new ObjectParameter("ca_number", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("CheckCardNumberExists", ca_idParameter, ca_numberParameter);
        }
    
        /// <summary>
        /// Reads ClE_Policy entities from GetPoliticList, filtered by the po_prl_id argument.
        /// Tracking follows the AppendOnly default, so already-loaded policies keep their current
        /// values.
        /// </summary>
        public virtual ObjectResult<ClE_Policy> GetPoliticList(Nullable<int> po_prl_id)
        {
            var po_prl_idParameter = po_prl_id.HasValue ?
                new ObjectParameter("po_prl_id", po_prl_id) :
                new ObjectParameter("po_prl_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_Policy>("GetPoliticList", po_prl_idParameter);
        }
    
        /// <summary>
        /// Merge-option overload of GetPoliticList. OverwriteChanges is the choice after
        /// zzs_loy_PolicyUpdate when tracked policies must show the new values.
        /// </summary>
        public virtual ObjectResult<ClE_Policy> GetPoliticList(Nullable<int> po_prl_id, MergeOption mergeOption)
        {
            var po_prl_idParameter = po_prl_id.HasValue ?
                new ObjectParameter("po_prl_id", po_prl_id) :
                new ObjectParameter("po_prl_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_Policy>("GetPoliticList", mergeOption, po_prl_idParameter);
        }
    
        /// <summary>
        /// Sends the document date, value, return flag, warehouse, customer and GetActive flag to
        /// GetProgramToCalculateList and materializes ClE_Program entities. Parameter names here
        /// are PascalCase, unlike the snake_case names used by most other imports.
        /// </summary>
        public virtual ObjectResult<ClE_Program> GetProgramToCalculateList(Nullable<System.DateTime> documentDate, Nullable<decimal> documentValue, Nullable<bool> isReturn, Nullable<int> warehouseId, Nullable<int> customerId, Nullable<bool> getActive)
        {
            // A null date becomes a NULL DateTime parameter rather than DateTime.MinValue, since
            // no default is substituted anywhere in this class.
            var documentDateParameter = documentDate.HasValue ?
                new ObjectParameter("DocumentDate", documentDate) :
                new ObjectParameter("DocumentDate", typeof(System.DateTime));
    
            // decimal keeps full precision on the way in. For example, 199.99m is sent as 199.99
            // and not rounded as a double would be.
            var documentValueParameter = documentValue.HasValue ?
                new ObjectParameter("DocumentValue", documentValue) :
                new ObjectParameter("DocumentValue", typeof(decimal));
    
            var isReturnParameter = isReturn.HasValue ?
                new ObjectParameter("IsReturn", isReturn) :
                new ObjectParameter("IsReturn", typeof(bool));
    
            var warehouseIdParameter = warehouseId.HasValue ?
                new ObjectParameter("WarehouseId", warehouseId) :
                new ObjectParameter("WarehouseId", typeof(int));
    
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            var getActiveParameter = getActive.HasValue ?
                new ObjectParameter("GetActive", getActive) :
                new ObjectParameter("GetActive", typeof(bool));
    
            // Six parameters in the order the import declares. AllProgramToCalculateList takes the
            // first five of them but not GetActive.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_Program>("GetProgramToCalculateList", documentDateParameter, documentValueParameter, isReturnParameter, warehouseIdParameter, customerIdParameter, getActiveParameter);
        }
    
        /// <summary>
        /// Merge-option form of GetProgramToCalculateList, taking the same six arguments plus how
        /// returned programs meet tracked ones.
        /// </summary>
        public virtual ObjectResult<ClE_Program> GetProgramToCalculateList(Nullable<System.DateTime> documentDate, Nullable<decimal> documentValue, Nullable<bool> isReturn, Nullable<int> warehouseId, Nullable<int> customerId, Nullable<bool> getActive, MergeOption mergeOption)
        {
            var documentDateParameter = documentDate.HasValue ?
                new ObjectParameter("DocumentDate", documentDate) :
                new ObjectParameter("DocumentDate", typeof(System.DateTime));
    
            var documentValueParameter = documentValue.HasValue ?
                new ObjectParameter("DocumentValue", documentValue) :
                new ObjectParameter("DocumentValue", typeof(decimal));
    
            var isReturnParameter = isReturn.HasValue ?
                new ObjectParameter("IsReturn", isReturn) :
                new ObjectParameter("IsReturn", typeof(bool));
    
            var warehouseIdParameter = warehouseId.HasValue ?
                new ObjectParameter("WarehouseId", warehouseId) :
                new ObjectParameter("WarehouseId", typeof(int));
    
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            var getActiveParameter = getActive.HasValue ?
                new ObjectParameter("GetActive", getActive) :
                new ObjectParameter("GetActive", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_Program>("GetProgramToCalculateList", mergeOption, documentDateParameter, documentValueParameter, isReturnParameter, warehouseIdParameter, customerIdParameter, getActiveParameter);
        }
    
        /// <summary>
        /// Returns a sequence of nullable ints from GetProductGroupId for one product id. An empty
        /// sequence and a single null element are distinct outcomes the caller has to tell apart.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> GetProductGroupId(Nullable<int> pr_id)
        {
            var pr_idParameter = pr_id.HasValue ?
                new ObjectParameter("pr_id", pr_id) :
                new ObjectParameter("pr_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("GetProductGroupId", pr_idParameter);
        }
    
        /// <summary>
        /// Reads ClE_ProgramCategory entities from GetProgramCategoryBonus for a program id and a
        /// category id. A null in either one sends a NULL int for that parameter only.
        /// </summary>
        public virtual ObjectResult<ClE_ProgramCategory> GetProgramCategoryBonus(Nullable<int> pk_prl_id, Nullable<int> pk_kat_id)
        {
            var pk_prl_idParameter = pk_prl_id.HasValue ?
                new ObjectParameter("pk_prl_id", pk_prl_id) :
                new ObjectParameter("pk_prl_id", typeof(int));
    
            var pk_kat_idParameter = pk_kat_id.HasValue ?
                new ObjectParameter("pk_kat_id", pk_kat_id) :
                new ObjectParameter("pk_kat_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ProgramCategory>("GetProgramCategoryBonus", pk_prl_idParameter, pk_kat_idParameter);
        }
    
        /// <summary>
        /// Same call, letting the caller choose how the returned categories merge with tracked
        /// ones.
        /// </summary>
        public virtual ObjectResult<ClE_ProgramCategory> GetProgramCategoryBonus(Nullable<int> pk_prl_id, Nullable<int> pk_kat_id, MergeOption mergeOption)
        {
            var pk_prl_idParameter = pk_prl_id.HasValue ?
                new ObjectParameter("pk_prl_id", pk_prl_id) :
                new ObjectParameter("pk_prl_id", typeof(int));
    
            var pk_kat_idParameter = pk_kat_id.HasValue ?
                new ObjectParameter("pk_kat_id", pk_kat_id) :
                new ObjectParameter("pk_kat_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ProgramCategory>("GetProgramCategoryBonus", mergeOption, pk_prl_idParameter, pk_kat_idParameter);
        }
    
        /// <summary>
        /// Loads ClE_ProgramPoint entities for one pp_dok_id through GetProgramPointList, under
        /// AppendOnly tracking.
        /// </summary>
        public virtual ObjectResult<ClE_ProgramPoint> GetProgramPointList(Nullable<int> pp_dok_id)
        {
            var pp_dok_idParameter = pp_dok_id.HasValue ?
                new ObjectParameter("pp_dok_id", pp_dok_id) :
                new ObjectParameter("pp_dok_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ProgramPoint>("GetProgramPointList", pp_dok_idParameter);
        }
    
        /// <summary>
        /// Merge-option variant. After zzs_loy_ProgramPointUpdate has run, OverwriteChanges lets
        /// already-tracked point entities pick up the new values.
        /// </summary>
        public virtual ObjectResult<ClE_ProgramPoint> GetProgramPointList(Nullable<int> pp_dok_id, MergeOption mergeOption)
        {
            var pp_dok_idParameter = pp_dok_id.HasValue ?
                new ObjectParameter("pp_dok_id", pp_dok_id) :
                new ObjectParameter("pp_dok_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ProgramPoint>("GetProgramPointList", mergeOption, pp_dok_idParameter);
        }

        /// <summary>
        /// Passes seven values to zzs_loy_ProgramPointSave and returns only the affected-row count.
        /// No generated id comes back through this wrapper. Argument order is program, pp_pu_id,
        /// document, pp_kh_id, pp_ku_id, points, type.
        /// </summary>
        public virtual int zzs_loy_ProgramPointSave(Nullable<int> pp_prl_id, Nullable<int> pp_pu_id, Nullable<int> pp_dok_id, Nullable<int> pp_kh_id, Nullable<int> pp_ku_id, Nullable<int> pp_punkty, Nullable<int> pp_typ)
        {
            var pp_prl_idParameter = pp_prl_id.HasValue ?
                new ObjectParameter("pp_prl_id", pp_prl_id) :
                new ObjectParameter("pp_prl_id", typeof(int));
    
            var pp_pu_idParameter = pp_pu_id.HasValue ?
                new ObjectParameter("pp_pu_id", pp_pu_id) :
                new ObjectParameter("pp_pu_id", typeof(int));
    
            var pp_dok_idParameter = pp_dok_id.HasValue ?
                new ObjectParameter("pp_dok_id", pp_dok_id) :
                new ObjectParameter("pp_dok_id", typeof(int));
    
            var pp_kh_idParameter = pp_kh_id.HasValue ?
                new ObjectParameter("pp_kh_id", pp_kh_id) :
                new ObjectParameter("pp_kh_id", typeof(int));
    
            var pp_ku_idParameter = pp_ku_id.HasValue ?
                new ObjectParameter("pp_ku_id", pp_ku_id) :
                new ObjectParameter("pp_ku_id", typeof(int));
    
            // Points are an int. A null sends NULL rather than 0, so "no points given" and "zero
            // points" reach the database as different values.
            var pp_punktyParameter = pp_punkty.HasValue ?
                new ObjectParameter("pp_punkty", pp_punkty) :
                new ObjectParameter("pp_punkty", typeof(int));
    
            var pp_typParameter = pp_typ.HasValue ?
                new ObjectParameter("pp_typ", pp_typ) :
                new ObjectParameter("pp_typ", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("zzs_loy_ProgramPointSave", pp_prl_idParameter, pp_pu_idParameter, pp_dok_idParameter, pp_kh_idParameter, pp_ku_idParameter, pp_punktyParameter, pp_typParameter);
        }
    
        /// <summary>
        /// Unlike zzs_loy_ProgramPointSave, the order here is id, program, pp_kh_id, pp_ku_id,
        /// document, pp_pu_id, points, pp_punktyPozostale, type. Positional callers must not copy
        /// argument order from the Save call.
        /// </summary>
        public virtual int zzs_loy_ProgramPointUpdate(Nullable<int> pp_id, Nullable<int> pp_prl_id, Nullable<int> pp_kh_id, Nullable<int> pp_ku_id, Nullable<int> pp_dok_id, Nullable<int> pp_pu_id, Nullable<int> pp_punkty, Nullable<int> pp_punktyPozostale, Nullable<int> pp_typ)
        {
            var pp_idParameter = pp_id.HasValue ?
                new ObjectParameter("pp_id", pp_id) :
                new ObjectParameter("pp_id", typeof(int));
    
            var pp_prl_idParameter = pp_prl_id.HasValue ?
                new ObjectParameter("pp_prl_id", pp_prl_id) :
                new ObjectParameter("pp_prl_id", typeof(int));
    
            var pp_kh_idParameter = pp_kh_id.HasValue ?
                new ObjectParameter("pp_kh_id", pp_kh_id) :
                new ObjectParameter("pp_kh_id", typeof(int));
    
            var pp_ku_idParameter = pp_ku_id.HasValue ?
                new ObjectParameter("pp_ku_id", pp_ku_id) :
                new ObjectParameter("pp_ku_id", typeof(int));
    
            var pp_dok_idParameter = pp_dok_id.HasValue ?
                new ObjectParameter("pp_dok_id", pp_dok_id) :
                new ObjectParameter("pp_dok_id", typeof(int));
    
            var pp_pu_idParameter = pp_pu_id.HasValue ?
                new ObjectParameter("pp_pu_id", pp_pu_id) :
                new ObjectParameter("pp_pu_id", typeof(int));
    
            var pp_punktyParameter = pp_punkty.HasValue ?
                new ObjectParameter("pp_punkty", pp_punkty) :
                new ObjectParameter("pp_punkty", typeof(int));
    
            // Only the update import takes pp_punktyPozostale; the save wrapper has no matching
            // argument, so it cannot be set when a row is first saved through this class.
            var pp_punktyPozostaleParameter = pp_punktyPozostale.HasValue ?
                new ObjectParameter("pp_punktyPozostale", pp_punktyPozostale) :
                new ObjectParameter("pp_punktyPozostale", typeof(int));
    
            var pp_typParameter = pp_typ.HasValue ?
                new ObjectParameter("pp_typ", pp_typ) :
                new ObjectParameter("pp_typ", typeof(int));
    
            // The parameter array follows the update's own order. Returns the affected-row count,
            // which need not be 1 if the import changes several rows or none.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("zzs_loy_ProgramPointUpdate", pp_idParameter, pp_prl_idParameter, pp_kh_idParameter, pp_ku_idParameter, pp_dok_idParameter, pp_pu_idParameter, pp_punktyParameter, pp_punktyPozostaleParameter, pp_typParameter);
        }
    
        /// <summary>
        /// Sends a log entry to zzs_loy_PointLogSave and returns a one-column sequence of nullable
        /// decimals, which the caller reads as the first element.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> zzs_loy_PointLogSave(Nullable<System.DateTime> dz_data, Nullable<int> dz_prl_id, Nullable<int> dz_kh_id, Nullable<int> dz_ku_id, Nullable<int> dz_dok_id, Nullable<int> dz_pu_id, Nullable<int> dz_punkty, Nullable<short> dz_typ, string dz_opis)
        {
            var dz_dataParameter = dz_data.HasValue ?
                new ObjectParameter("dz_data", dz_data) :
                new ObjectParameter("dz_data", typeof(System.DateTime));
    
            var dz_prl_idParameter = dz_prl_id.HasValue ?
                new ObjectParameter("dz_prl_id", dz_prl_id) :
                new ObjectParameter("dz_prl_id", typeof(int));
    
            var dz_kh_idParameter = dz_kh_id.HasValue ?
                new ObjectParameter("dz_kh_id", dz_kh_id) :
                new ObjectParameter("dz_kh_id", typeof(int));
    
            var dz_ku_idParameter = dz_ku_id.HasValue ?
                new ObjectParameter("dz_ku_id", dz_ku_id) :
                new ObjectParameter("dz_ku_id", typeof(int));
    
            var dz_dok_idParameter = dz_dok_id.HasValue ?
                new ObjectParameter("dz_dok_id", dz_dok_id) :
                new ObjectParameter("dz_dok_id", typeof(int));
    
            var dz_pu_idParameter = dz_pu_id.HasValue ?
                new ObjectParameter("dz_pu_id", dz_pu_id) :
                new ObjectParameter("dz_pu_id", typeof(int));
    
            var dz_punktyParameter = dz_punkty.HasValue ?
                new ObjectParameter("dz_punkty", dz_punkty) :
                new ObjectParameter("dz_punkty", typeof(int));
    
            // dz_typ is a short, the only Int16 parameter in this class. Callers holding an int
            // must cast it, and values outside -32768 to 32767 cannot be passed.
            var dz_typParameter = dz_typ.HasValue ?
                new ObjectParameter("dz_typ", dz_typ) :
                new ObjectParameter("dz_typ", typeof(short));
    
            // A null description is sent as NULL; an empty string is kept as empty.
            var dz_opisParameter = dz_opis != null ?
                new ObjectParameter("dz_opis", dz_opis) :
                new ObjectParameter("dz_opis", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("zzs_loy_PointLogSave", dz_dataParameter, dz_prl_idParameter, dz_kh_idParameter, dz_ku_idParameter, dz_dok_idParameter, dz_pu_idParameter, dz_punktyParameter, dz_typParameter, dz_opisParameter);
        }
    
        /// <summary>
        /// Calls zzs_loy_ProgramPointDelete for one id and returns the row count. Any
        /// ClE_ProgramPoint with that key stays tracked in the context afterwards until it is
        /// detached or reloaded.
        /// </summary>
        public virtual int zzs_loy_ProgramPointDelete(Nullable<int> pp_id)
        {
            var pp_idParameter = pp_id.HasValue ?
                new ObjectParameter("pp_id", pp_id) :
                new ObjectParameter("pp_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("zzs_loy_ProgramPointDelete", pp_idParameter);
        }
    
        /// <summary>
        /// Reads ClE_CustomerPoint entities by the two keys kp_kh_id and kp_ku_id. Each key is
        /// nullable on its own, so a call can supply just one of them.
        /// </summary>
        public virtual ObjectResult<ClE_CustomerPoint> GetCustomerPointList(Nullable<int> kp_kh_id, Nullable<int> kp_ku_id)
        {
            var kp_kh_idParameter = kp_kh_id.HasValue ?
                new ObjectParameter("kp_kh_id", kp_kh_id) :
                new ObjectParameter("kp_kh_id", typeof(int));
    
            var kp_ku_idParameter = kp_ku_id.HasValue ?
                new ObjectParameter("kp_ku_id", kp_ku_id) :
                new ObjectParameter("kp_ku_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_CustomerPoint>("GetCustomerPointList", kp_kh_idParameter, kp_ku_idParameter);
        }
    
        /// <summary>
        /// Merge-option overload of GetCustomerPointList, with the same two keys.
        /// </summary>
        public virtual ObjectResult<ClE_CustomerPoint> GetCustomerPointList(Nullable<int> kp_kh_id, Nullable<int> kp_ku_id, MergeOption mergeOption)
        {
            var kp_kh_idParameter = kp_kh_id.HasValue ?
                new ObjectParameter("kp_kh_id", kp_kh_id) :
                new ObjectParameter("kp_kh_id", typeof(int));
    
            var kp_ku_idParameter = kp_ku_id.HasValue ?
                new ObjectParameter("kp_ku_id", kp_ku_id) :
                new ObjectParameter("kp_ku_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_CustomerPoint>("GetCustomerPointList", mergeOption, kp_kh_idParameter, kp_ku_idParameter);
        }
    
        /// <summary>
        /// Same CustomerId and WorkerId parameters as SaveCustomerWorker but a different import
        /// name, so the two can behave differently although their C# signatures match.
        /// </summary>
        public virtual int zzs_loy_CustomerWorkerSave(Nullable<int> customerId, Nullable<int> workerId)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            var workerIdParameter = workerId.HasValue ?
                new ObjectParameter("WorkerId", workerId) :
                new ObjectParameter("WorkerId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("zzs_loy_CustomerWorkerSave", customerIdParameter, workerIdParameter);
        }
    
        /// <summary>
        /// Calls the zzs_loh_ProgramPointListByCustomerId import, which has the zzs_loh prefix.
        /// Despite the nearly identical name, it is a separate import with its own result type from
        /// the zzs_loy one that follows.
        /// </summary>
        public virtual ObjectResult<zzs_loh_ProgramPointListByCustomerId_Result> zzs_loh_ProgramPointListByCustomerId(Nullable<int> pp_kh_id)
        {
            var pp_kh_idParameter = pp_kh_id.HasValue ?
                new ObjectParameter("pp_kh_id", pp_kh_id) :
                new ObjectParameter("pp_kh_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loh_ProgramPointListByCustomerId_Result>("zzs_loh_ProgramPointListByCustomerId", pp_kh_idParameter);
        }
    
        /// <summary>
        /// The zzs_loy counterpart of the previous wrapper: same pp_kh_id parameter, different
        /// import and result class. Swapping one method for the other changes which result type the
        /// caller receives.
        /// </summary>
        public virtual ObjectResult<zzs_loy_ProgramPointListByCustomerId_Result> zzs_loy_ProgramPointListByCustomerId(Nullable<int> pp_kh_id)
        {
            var pp_kh_idParameter = pp_kh_id.HasValue ?
                new ObjectParameter("pp_kh_id", pp_kh_id) :
                new ObjectParameter("pp_kh_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_ProgramPointListByCustomerId_Result>("zzs_loy_ProgramPointListByCustomerId", pp_kh_idParameter);
        }
    
        /// <summary>
        /// Sends a field value, a field name, an object type and an object id, and returns nullable
        /// ints. The same four parameters are used by zzs_loy_GetRelationDocumentsId.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> zzs_loh_CheckAssignedCardExists(string pp_own_field_value, string pp_own_field_name, Nullable<int> pp_object_type, Nullable<int> pp_object_id)
        {
            var pp_own_field_valueParameter = pp_own_field_value != null ?
                new ObjectParameter("pp_own_field_value", pp_own_field_value) :
                new ObjectParameter("pp_own_field_value", typeof(string));
    
            var pp_own_field_nameParameter = pp_own_field_name != null ?
                new ObjectParameter("pp_own_field_name", pp_own_field_name) :
                new ObjectParameter("pp_own_field_name", typeof(string));
    
            var pp_object_typeParameter = pp_object_type.HasValue ?
                new ObjectParameter("pp_object_type", pp_object_type) :
                new ObjectParameter("pp_object_type", typeof(int));
    
            var pp_object_idParameter = pp_object_id.HasValue ?
                new ObjectParameter("pp_object_id", pp_object_id) :
                new ObjectParameter("pp_object_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("zzs_loh_CheckAssignedCardExists", pp_own_field_valueParameter, pp_own_field_nameParameter, pp_object_typeParameter, pp_object_idParameter);
        }
    
        /// <summary>
        /// Five-parameter variant of the program lookup without GetActive, calling the
        /// AllProgramToCalculateList import and yielding ClE_Program entities under AppendOnly.
        /// </summary>
        public virtual ObjectResult<ClE_Program> AllProgramToCalculateList(Nullable<System.DateTime> documentDate, Nullable<decimal> documentValue, Nullable<bool> isReturn, Nullable<int> warehouseId, Nullable<int> customerId)
        {
            var documentDateParameter = documentDate.HasValue ?
                new ObjectParameter("DocumentDate", documentDate) :
                new ObjectParameter("DocumentDate", typeof(System.DateTime));
    
            var documentValueParameter = documentValue.HasValue ?
                new ObjectParameter("DocumentValue", documentValue) :
                new ObjectParameter("DocumentValue", typeof(decimal));
    
            var isReturnParameter = isReturn.HasValue ?
                new ObjectParameter("IsReturn", isReturn) :
                new ObjectParameter("IsReturn", typeof(bool));
    
            var warehouseIdParameter = warehouseId.HasValue ?
                new ObjectParameter("WarehouseId", warehouseId) :
                new ObjectParameter("WarehouseId", typeof(int));
    
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_Program>("AllProgramToCalculateList", documentDateParameter, documentValueParameter, isReturnParameter, warehouseIdParameter, customerIdParameter);
        }
    
        /// <summary>
        /// Merge-option form of AllProgramToCalculateList. When these programs and those from
        /// GetProgramToCalculateList are tracked, instances with the same key are shared between
        /// the two result sets.
        /// </summary>
        public virtual ObjectResult<ClE_Program> AllProgramToCalculateList(Nullable<System.DateTime> documentDate, Nullable<decimal> documentValue, Nullable<bool> isReturn, Nullable<int> warehouseId, Nullable<int> customerId, MergeOption mergeOption)
        {
            var documentDateParameter = documentDate.HasValue ?
                new ObjectParameter("DocumentDate", documentDate) :
                new ObjectParameter("DocumentDate", typeof(System.DateTime));
    
            var documentValueParameter = documentValue.HasValue ?
                new ObjectParameter("DocumentValue", documentValue) :
                new ObjectParameter("DocumentValue", typeof(decimal));
    
            var isReturnParameter = isReturn.HasValue ?
                new ObjectParameter("IsReturn", isReturn) :
                new ObjectParameter("IsReturn", typeof(bool));
    
            var warehouseIdParameter = warehouseId.HasValue ?
                new ObjectParameter("WarehouseId", warehouseId) :
                new ObjectParameter("WarehouseId", typeof(int));
    
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_Program>("AllProgramToCalculateList", mergeOption, documentDateParameter, documentValueParameter, isReturnParameter, warehouseIdParameter, customerIdParameter);
        }
    
        /// <summary>
        /// Returns zzs_loy_GetDocumentType_Result rows for one pp_dok_id. An unknown id gives
        /// whatever the import returns, possibly no rows at all.
        /// </summary>
        public virtual ObjectResult<zzs_loy_GetDocumentType_Result> zzs_loy_GetDocumentType(Nullable<int> pp_dok_id)
        {
            var pp_dok_idParameter = pp_dok_id.HasValue ?
                new ObjectParameter("pp_dok_id", pp_dok_id) :
                new ObjectParameter("pp_dok_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_GetDocumentType_Result>("zzs_loy_GetDocumentType", pp_dok_idParameter);
        }
    
        /// <summary>
        /// Passes an old value, a new value, a field name and an object type to
        /// zzs_loy_UpdateDocumentNumberCard, and returns the affected-row count. The three strings
        /// are each sent as NULL only when they are null.
        /// </summary>
        public virtual int zzs_loy_UpdateDocumentNumberCard(string pp_own_field_old_value, string pp_own_field_new_value, string pp_own_field_name, Nullable<int> pp_object_type)
        {
            var pp_own_field_old_valueParameter = pp_own_field_old_value != null ?
                new ObjectParameter("pp_own_field_old_value", pp_own_field_old_value) :
                new ObjectParameter("pp_own_field_old_value", typeof(string));
    
            var pp_own_field_new_valueParameter = pp_own_field_new_value != null ?
                new ObjectParameter("pp_own_field_new_value", pp_own_field_new_value) :
                new ObjectParameter("pp_own_field_new_value", typeof(string));
    
            var pp_own_field_nameParameter = pp_own_field_name != null ?
                new ObjectParameter("pp_own_field_name", pp_own_field_name) :
                new ObjectParameter("pp_own_field_name", typeof(string));
    
            var pp_object_typeParameter = pp_object_type.HasValue ?
                new ObjectParameter("pp_object_type", pp_object_type) :
                new ObjectParameter("pp_object_type", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("zzs_loy_UpdateDocumentNumberCard", pp_own_field_old_valueParameter, pp_own_field_new_valueParameter, pp_own_field_nameParameter, pp_object_typeParameter);
        }
    
        /// <summary>
        /// Same four inputs as zzs_loh_CheckAssignedCardExists, sent to
        /// zzs_loy_GetRelationDocumentsId. Returns a sequence of nullable ints that may hold
        /// several ids.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> zzs_loy_GetRelationDocumentsId(string pp_own_field_value, string pp_own_field_name, Nullable<int> pp_object_type, Nullable<int> pp_object_id)
        {
            var pp_own_field_valueParameter = pp_own_field_value != null ?
                new ObjectParameter("pp_own_field_value", pp_own_field_value) :
                new ObjectParameter("pp_own_field_value", typeof(string));
    
            var pp_own_field_nameParameter = pp_own_field_name != null ?
                new ObjectParameter("pp_own_field_name", pp_own_field_name) :
                new ObjectParameter("pp_own_field_name", typeof(string));
    
            var pp_object_typeParameter = pp_object_type.HasValue ?
                new ObjectParameter("pp_object_type", pp_object_type) :
                new ObjectParameter("pp_object_type", typeof(int));
    
            var pp_object_idParameter = pp_object_id.HasValue ?
                new ObjectParameter("pp_object_id", pp_object_id) :
                new ObjectParameter("pp_object_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("zzs_loy_GetRelationDocumentsId", pp_own_field_valueParameter, pp_own_field_nameParameter, pp_object_typeParameter, pp_object_idParameter);
        }
    
        /// <summary>
        /// Runs zzs_loy_DeleteRelationPolicyCustomer for one policy id and returns the affected-row
        /// count. ClE_PolicyCustomer entities already tracked are left untouched in the context.
        /// </summary>
        public virtual int zzs_loy_DeleteRelationPolicyCustomer(Nullable<int> pc_po_id)
        {
            var pc_po_idParameter = pc_po_id.HasValue ?
                new ObjectParameter("pc_po_id", pc_po_id) :
                new ObjectParameter("pc_po_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("zzs_loy_DeleteRelationPolicyCustomer", pc_po_idParameter);
        }
    
        /// <summary>
        /// Reads zzs_loy_GetRelationPolicyCustomer_Result rows for a policy id. These are not
        /// PolicyCustomer entities and are never tracked.
        /// </summary>
        public virtual ObjectResult<zzs_loy_GetRelationPolicyCustomer_Result> zzs_loy_GetRelationPolicyCustomer(Nullable<int> pc_po_id)
        {
            var pc_po_idParameter = pc_po_id.HasValue ?
                new ObjectParameter("pc_po_id", pc_po_id) :
                new ObjectParameter("pc_po_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_GetRelationPolicyCustomer_Result>("zzs_loy_GetRelationPolicyCustomer", pc_po_idParameter);
        }
    
        /// <summary>
        /// Inserts a pair of ids through zzs_loy_InsertRelationPolicyCustomer and returns the row
        /// count. Calling it twice with the same pair sends the same command twice; any check for
        /// duplicates lies outside this class.
        /// </summary>
        public virtual int zzs_loy_InsertRelationPolicyCustomer(Nullable<int> pc_po_id, Nullable<int> pc_cu_id)
        {
            var pc_po_idParameter = pc_po_id.HasValue ?
                new ObjectParameter("pc_po_id", pc_po_id) :
                new ObjectParameter("pc_po_id", typeof(int));
    
            var pc_cu_idParameter = pc_cu_id.HasValue ?
                new ObjectParameter("pc_cu_id", pc_cu_id) :
                new ObjectParameter("pc_cu_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("zzs_loy_InsertRelationPolicyCustomer", pc_po_idParameter, pc_cu_idParameter);
        }
    
        /// <summary>
        /// The only wrapper without arguments: no ObjectParameter is built and the import is called
        /// by name alone.
        /// </summary>
        public virtual ObjectResult<zzs_loy_GetAllCard_Result> zzs_loy_GetAllCard()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_GetAllCard_Result>("zzs_loy_GetAllCard");
        }
    
        /// <summary>
        /// Looks up card rows by owner id and owner type, the ca_obid and ca_obtyp pair that
        /// zzs_loy_CardSave also accepts.
        /// </summary>
        public virtual ObjectResult<zzs_loy_GetCustomerCard_Result> zzs_loy_GetCustomerCard(Nullable<int> ca_obid, Nullable<int> ca_obtyp)
        {
            var ca_obidParameter = ca_obid.HasValue ?
                new ObjectParameter("ca_obid", ca_obid) :
                new ObjectParameter("ca_obid", typeof(int));
    
            var ca_obtypParameter = ca_obtyp.HasValue ?
                new ObjectParameter("ca_obtyp", ca_obtyp) :
                new ObjectParameter("ca_obtyp", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_GetCustomerCard_Result>("zzs_loy_GetCustomerCard", ca_obidParameter, ca_obtypParameter);
        }
    
        /// <summary>
        /// Passes four ids to zzs_loy_GetPointsPrize and returns its result rows. Each id is sent
        /// as NULL when null, so partial filters are possible as far as the import allows them.
        /// </summary>
        public virtual ObjectResult<zzs_loy_GetPointsPrize_Result> zzs_loy_GetPointsPrize(Nullable<int> customerId, Nullable<int> poolId, Nullable<int> typeId, Nullable<int> objectTypeId)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            var poolIdParameter = poolId.HasValue ?
                new ObjectParameter("PoolId", poolId) :
                new ObjectParameter("PoolId", typeof(int));
    
            var typeIdParameter = typeId.HasValue ?
                new ObjectParameter("TypeId", typeId) :
                new ObjectParameter("TypeId", typeof(int));
    
            var objectTypeIdParameter = objectTypeId.HasValue ?
                new ObjectParameter("ObjectTypeId", objectTypeId) :
                new ObjectParameter("ObjectTypeId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_GetPointsPrize_Result>("zzs_loy_GetPointsPrize", customerIdParameter, poolIdParameter, typeIdParameter, objectTypeIdParameter);
        }
    
        /// <summary>
        /// Returns zzs_loy_GetDataCard_Result rows for one CardId. The parameter name is
        /// PascalCase, not ca_id.
        /// </summary>
        public virtual ObjectResult<zzs_loy_GetDataCard_Result> zzs_loy_GetDataCard(Nullable<int> cardId)
        {
            var cardIdParameter = cardId.HasValue ?
                new ObjectParameter("CardId", cardId) :
                new ObjectParameter("CardId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_GetDataCard_Result>("zzs_loy_GetDataCard", cardIdParameter);
        }
    
        /// <summary>
        /// Card rows by CustomerId, returned as zzs_loy_GetCardByCustomerId_Result.
        /// GetCardByCustomerList takes the same argument but yields trackable ClE_Card entities.
        /// </summary>
        public virtual ObjectResult<zzs_loy_GetCardByCustomerId_Result> zzs_loy_GetCardByCustomerId(Nullable<int> customerId)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_GetCardByCustomerId_Result>("zzs_loy_GetCardByCustomerId", customerIdParameter);
        }
    
        /// <summary>
        /// Sends a card number, field name and object type, and returns nullable int ids. This
        /// mirrors the own-field wrappers above but without an object id.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> zzs_loy_GetDocumentByCardNumber(string pp_own_field_card_number, string pp_own_field_name, Nullable<int> pp_object_type)
        {
            var pp_own_field_card_numberParameter = pp_own_field_card_number != null ?
                new ObjectParameter("pp_own_field_card_number", pp_own_field_card_number) :
                new ObjectParameter("pp_own_field_card_number", typeof(string));
    
            var pp_own_field_nameParameter = pp_own_field_name != null ?
                new ObjectParameter("pp_own_field_name", pp_own_field_name) :
                new ObjectParameter("pp_own_field_name", typeof(string));
    
            var pp_object_typeParameter = pp_object_type.HasValue ?
                new ObjectParameter("pp_object_type", pp_object_type) :
                new ObjectParameter("pp_object_type", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("zzs_loy_GetDocumentByCardNumber", pp_own_field_card_numberParameter, pp_own_field_nameParameter, pp_object_typeParameter);
        }
    
        /// <summary>
        /// The type parameter is named dz_type here, whereas zzs_loy_PointLogSave uses dz_typ. Each
        /// name must match its own import, so the two cannot be unified by renaming.
        /// </summary>
        public virtual ObjectResult<zzs_loy_CorrectedPointSelect_Result> zzs_loy_CorrectedPointSelect(Nullable<int> dz_kh_id, Nullable<int> dz_type, Nullable<int> dz_ku_id)
        {
            var dz_kh_idParameter = dz_kh_id.HasValue ?
                new ObjectParameter("dz_kh_id", dz_kh_id) :
                new ObjectParameter("dz_kh_id", typeof(int));
    
            var dz_typeParameter = dz_type.HasValue ?
                new ObjectParameter("dz_type", dz_type) :
                new ObjectParameter("dz_type", typeof(int));

            var dz_ku_idParameter = dz_ku_id.HasValue ?
                new ObjectParameter("dz_ku_id", dz_ku_id) :
                new ObjectParameter("dz_ku_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_CorrectedPointSelect_Result>("zzs_loy_CorrectedPointSelect", dz_kh_idParameter, dz_typeParameter, dz_ku_idParameter);
        }

        /// <summary>
        /// Sends one log id plus the pp_kh_id and pp_ku_id keys to zzs_loy_CorrectedPointUpdate,
        /// and returns the affected-row count.
        /// </summary>
        public virtual int zzs_loy_CorrectedPointUpdate(Nullable<int> dz_id, Nullable<int> dz_kh_id, Nullable<int> dz_ku_id)
        {
            var dz_idParameter = dz_id.HasValue ?
                new ObjectParameter("dz_id", dz_id) :
                new ObjectParameter("dz_id", typeof(int));

            var dz_kh_idParameter = dz_kh_id.HasValue ?
                new ObjectParameter("dz_kh_id", dz_kh_id) :
                new ObjectParameter("dz_kh_id", typeof(int));

            var dz_ku_idParameter = dz_ku_id.HasValue ?
                new ObjectParameter("dz_ku_id", dz_ku_id) :
                new ObjectParameter("dz_ku_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("zzs_loy_CorrectedPointUpdate", dz_idParameter, dz_kh_idParameter, dz_ku_idParameter);
        }
    
        /// <summary>
        /// Same keys as GetCustomerPointList, but rows come back as
        /// zzs_loy_CustomerPointSelect_Result and stay untracked; there is no merge-option
        /// overload.
        /// </summary>
        public virtual ObjectResult<zzs_loy_CustomerPointSelect_Result> zzs_loy_CustomerPointSelect(Nullable<int> kp_kh_id, Nullable<int> kp_ku_id)
        {
            var kp_kh_idParameter = kp_kh_id.HasValue ?
                new ObjectParameter("kp_kh_id", kp_kh_id) :
                new ObjectParameter("kp_kh_id", typeof(int));
    
            var kp_ku_idParameter = kp_ku_id.HasValue ?
                new ObjectParameter("kp_ku_id", kp_ku_id) :
                new ObjectParameter("kp_ku_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_CustomerPointSelect_Result>("zzs_loy_CustomerPointSelect", kp_kh_idParameter, kp_ku_idParameter);
        }
    
        /// <summary>
        /// Loads zzs_loy_PolicyProductLoad_Result rows for one pop_id.
        /// </summary>
        public virtual ObjectResult<zzs_loy_PolicyProductLoad_Result> zzs_loy_PolicyProductLoad(Nullable<int> pop_id)
        {
            var pop_idParameter = pop_id.HasValue ?
                new ObjectParameter("pop_id", pop_id) :
                new ObjectParameter("pop_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_PolicyProductLoad_Result>("zzs_loy_PolicyProductLoad", pop_idParameter);
        }
    
        /// <summary>
        /// Writes an extended field value through SaveExtendedFieldValue, with the object id,
        /// object type, field name and value, and returns the row count. The C# argument value maps
        /// to the import parameter Value, capitalised.
        /// </summary>
        public virtual int SaveExtendedFieldValue(Nullable<int> pwd_IdObiektu, Nullable<int> pwp_TypObiektu, string pwp_Pole, string value)
        {
            var pwd_IdObiektuParameter = pwd_IdObiektu.HasValue ?
                new ObjectParameter("pwd_IdObiektu", pwd_IdObiektu) :
                new ObjectParameter("pwd_IdObiektu", typeof(int));
    
            var pwp_TypObiektuParameter = pwp_TypObiektu.HasValue ?
                new ObjectParameter("pwp_TypObiektu", pwp_TypObiektu) :
                new ObjectParameter("pwp_TypObiektu", typeof(int));
    
            var pwp_PoleParameter = pwp_Pole != null ?
                new ObjectParameter("pwp_Pole", pwp_Pole) :
                new ObjectParameter("pwp_Pole", typeof(string));
    
            // The value is always passed as a string. Callers must format numbers or dates
            // themselves, and null is sent as a NULL string.
            var valueParameter = value != null ?
                new ObjectParameter("Value", value) :
                new ObjectParameter("Value", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SaveExtendedFieldValue", pwd_IdObiektuParameter, pwp_TypObiektuParameter, pwp_PoleParameter, valueParameter);
        }
    
        /// <summary>
        /// Returns ClE_CustomerPointSummary objects for the CuId argument. No merge-option overload
        /// exists for this type.
        /// </summary>
        public virtual ObjectResult<ClE_CustomerPointSummary> GetCustomerPointSummaryList(Nullable<int> cuId)
        {
            var cuIdParameter = cuId.HasValue ?
                new ObjectParameter("CuId", cuId) :
                new ObjectParameter("CuId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_CustomerPointSummary>("GetCustomerPointSummaryList", cuIdParameter);
        }
    
        /// <summary>
        /// Card entities for one customer via GetCardByCustomerList. Shares ClE_Card identity with
        /// the Card set and the other card queries under the default merge.
        /// </summary>
        public virtual ObjectResult<ClE_Card> GetCardByCustomerList(Nullable<int> customerId)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_Card>("GetCardByCustomerList", customerIdParameter);
        }
    
        /// <summary>
        /// Merge-option overload for customer cards. NoTracking avoids attaching many cards when
        /// the list is only read.
        /// </summary>
        public virtual ObjectResult<ClE_Card> GetCardByCustomerList(Nullable<int> customerId, MergeOption mergeOption)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_Card>("GetCardByCustomerList", mergeOption, customerIdParameter);
        }
    
        /// <summary>
        /// Resolves owner data from a card number through CardOwnerDataGet into ClE_CardOwnerData
        /// objects. A null number is sent as NULL.
        /// </summary>
        public virtual ObjectResult<ClE_CardOwnerData> CardOwnerDataGet(string ca_number)
        {
            var ca_numberParameter = ca_number != null ?
                new ObjectParameter("ca_number", ca_number) :
                new ObjectParameter("ca_number", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_CardOwnerData>("CardOwnerDataGet", ca_numberParameter);
        }
    
        /// <summary>
        /// Returns a sequence of nullable ints for one DokId, each possibly null.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> GetPersonalReceiptID(Nullable<int> dokId)
        {
            var dokIdParameter = dokId.HasValue ?
                new ObjectParameter("DokId", dokId) :
                new ObjectParameter("DokId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("GetPersonalReceiptID", dokIdParameter);
        }
    
        /// <summary>
        /// Deletes through zzs_loy_PolicyProductGroupDelete by popg_id and returns the row count.
        /// </summary>
        public virtual int zzs_loy_PolicyProductGroupDelete(Nullable<int> popg_id)
        {
            var popg_idParameter = popg_id.HasValue ?
                new ObjectParameter("popg_id", popg_id) :
                new ObjectParameter("popg_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("zzs_loy_PolicyProductGroupDelete", popg_idParameter);
        }
    
        /// <summary>
        /// Saves a policy-to-group link from popg_po_id and popg_pg_id, and returns the import's
        /// rows as zzs_loy_PolicyProductGroupSave_Result.
        /// </summary>
        public virtual ObjectResult<zzs_loy_PolicyProductGroupSave_Result> zzs_loy_PolicyProductGroupSave(Nullable<int> popg_po_id, Nullable<int> popg_pg_id)
        {
            var popg_po_idParameter = popg_po_id.HasValue ?
                new ObjectParameter("popg_po_id", popg_po_id) :
                new ObjectParameter("popg_po_id", typeof(int));
    
            var popg_pg_idParameter = popg_pg_id.HasValue ?
                new ObjectParameter("popg_pg_id", popg_pg_id) :
                new ObjectParameter("popg_pg_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_PolicyProductGroupSave_Result>("zzs_loy_PolicyProductGroupSave", popg_po_idParameter, popg_pg_idParameter);
        }
    
        /// <summary>
        /// Update form of the group link, with the row id first. Like the other zzs_loy update
        /// wrappers, it returns a nullable DateTime sequence instead of a row count.
        /// </summary>
        public virtual ObjectResult<Nullable<System.DateTime>> zzs_loy_PolicyProductGroupUpdate(Nullable<int> popg_id, Nullable<int> popg_po_id, Nullable<int> popg_pg_id)
        {
            var popg_idParameter = popg_id.HasValue ?
                new ObjectParameter("popg_id", popg_id) :
                new ObjectParameter("popg_id", typeof(int));
    
            var popg_po_idParameter = popg_po_id.HasValue ?
                new ObjectParameter("popg_po_id", popg_po_id) :
                new ObjectParameter("popg_po_id", typeof(int));
    
            var popg_pg_idParameter = popg_pg_id.HasValue ?
                new ObjectParameter("popg_pg_id", popg_pg_id) :
                new ObjectParameter("popg_pg_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<System.DateTime>>("zzs_loy_PolicyProductGroupUpdate", popg_idParameter, popg_po_idParameter, popg_pg_idParameter);
        }
    
        /// <summary>
        /// Sends ProgramId, PolicyId, Type and two strings of group and attribute ids to
        /// GetProductSelectList. The id lists travel as single strings, so their format is whatever
        /// the import parses. null sends NULL and "" sends an empty list string.
        /// </summary>
        public virtual ObjectResult<ClE_ProductSelect> GetProductSelectList(Nullable<int> programId, Nullable<int> policyId, Nullable<int> type, string groupIdes, string attributeIdes)
        {
            var programIdParameter = programId.HasValue ?
                new ObjectParameter("ProgramId", programId) :
                new ObjectParameter("ProgramId", typeof(int));
    
            var policyIdParameter = policyId.HasValue ?
                new ObjectParameter("PolicyId", policyId) :
                new ObjectParameter("PolicyId", typeof(int));
    
            var typeParameter = type.HasValue ?
                new ObjectParameter("Type", type) :
                new ObjectParameter("Type", typeof(int));
    
            // No splitting or validation happens here. For example, "3,5,8" reaches the import
            // exactly as written.
            var groupIdesParameter = groupIdes != null ?
                new ObjectParameter("GroupIdes", groupIdes) :
                new ObjectParameter("GroupIdes", typeof(string));
    
            var attributeIdesParameter = attributeIdes != null ?
                new ObjectParameter("AttributeIdes", attributeIdes) :
                new ObjectParameter("AttributeIdes", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ProductSelect>("GetProductSelectList", programIdParameter, policyIdParameter, typeParameter, groupIdesParameter, attributeIdesParameter);
        }
    
        /// <summary>
        /// Resolves product rows for a policy and a product-id string through GetPolicyProductList,
        /// yielding the same ClE_ProductSelect type as GetProductSelectList.
        /// </summary>
        public virtual ObjectResult<ClE_ProductSelect> GetPolicyProductList(Nullable<int> policyId, string productIdes)
        {
            var policyIdParameter = policyId.HasValue ?
                new ObjectParameter("PolicyId", policyId) :
                new ObjectParameter("PolicyId", typeof(int));
    
            var productIdesParameter = productIdes != null ?
                new ObjectParameter("ProductIdes", productIdes) :
                new ObjectParameter("ProductIdes", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ProductSelect>("GetPolicyProductList", policyIdParameter, productIdesParameter);
        }
    
        /// <summary>
        /// Deletes a policy-product row by pop_id and returns the affected-row count.
        /// ClE_PolicyProduct entities tracked in the context are not removed by this call.
        /// </summary>
        public virtual int zzs_loy_PolicyProductDelete(Nullable<int> pop_id)
        {
            var pop_idParameter = pop_id.HasValue ?
                new ObjectParameter("pop_id", pop_id) :
                new ObjectParameter("pop_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("zzs_loy_PolicyProductDelete", pop_idParameter);
        }
    
        /// <summary>
        /// Saves a policy-product link from a policy id, an object id and an object type, and
        /// returns zzs_loy_PolicyProductSave_Result rows.
        /// </summary>
        public virtual ObjectResult<zzs_loy_PolicyProductSave_Result> zzs_loy_PolicyProductSave(Nullable<int> pop_po_id, Nullable<int> pop_ob_id, Nullable<int> pop_obtyp)
        {
            var pop_po_idParameter = pop_po_id.HasValue ?
                new ObjectParameter("pop_po_id", pop_po_id) :
                new ObjectParameter("pop_po_id", typeof(int));
    
            var pop_ob_idParameter = pop_ob_id.HasValue ?
                new ObjectParameter("pop_ob_id", pop_ob_id) :
                new ObjectParameter("pop_ob_id", typeof(int));
    
            var pop_obtypParameter = pop_obtyp.HasValue ?
                new ObjectParameter("pop_obtyp", pop_obtyp) :
                new ObjectParameter("pop_obtyp", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_PolicyProductSave_Result>("zzs_loy_PolicyProductSave", pop_po_idParameter, pop_ob_idParameter, pop_obtypParameter);
        }
    
        /// <summary>
        /// Update counterpart with the row id first. It returns a nullable DateTime sequence, like
        /// the other update wrappers.
        /// </summary>
        public virtual ObjectResult<Nullable<System.DateTime>> zzs_loy_PolicyProductUpdate(Nullable<int> pop_id, Nullable<int> pop_po_id, Nullable<int> pop_ob_id, Nullable<int> pop_obtyp)
        {
            var pop_idParameter = pop_id.HasValue ?
                new ObjectParameter("pop_id", pop_id) :
                new ObjectParameter("pop_id", typeof(int));
    
            var pop_po_idParameter = pop_po_id.HasValue ?
                new ObjectParameter("pop_po_id", pop_po_id) :
                new ObjectParameter("pop_po_id", typeof(int));
    
            var pop_ob_idParameter = pop_ob_id.HasValue ?
                new ObjectParameter("pop_ob_id", pop_ob_id) :
                new ObjectParameter("pop_ob_id", typeof(int));
    
            var pop_obtypParameter = pop_obtyp.HasValue ?
                new ObjectParameter("pop_obtyp", pop_obtyp) :
                new ObjectParameter("pop_obtyp", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<System.DateTime>>("zzs_loy_PolicyProductUpdate", pop_idParameter, pop_po_idParameter, pop_ob_idParameter, pop_obtypParameter);
        }
    
        /// <summary>
        /// Deletes a policy by po_id via zzs_loy_PolicyDelete and returns the row count.
        /// zzs_loy_DeleteRelationPolicyCustomer is a separate call and is not made from here.
        /// </summary>
        public virtual int zzs_loy_PolicyDelete(Nullable<int> po_id)
        {
            var po_idParameter = po_id.HasValue ?
                new ObjectParameter("po_id", po_id) :
                new ObjectParameter("po_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("zzs_loy_PolicyDelete", po_idParameter);
        }
    
        /// <summary>
        /// Passes fourteen policy fields to zzs_loy_PolicySave: three ids, three bool/name pairs,
        /// two decimals, points, and two trailing flags. It returns zzs_loy_PolicySave_Result rows.
        /// Each bool flag has a companion string sent independently, so the two can disagree.
        /// </summary>
        public virtual ObjectResult<zzs_loy_PolicySave_Result> zzs_loy_PolicySave(Nullable<int> po_prl_id, Nullable<int> po_tw_id, Nullable<int> po_grt_id, Nullable<bool> po_rodzaj, string po_rodzajnazwa, Nullable<bool> po_cena, string po_cenanazwa, Nullable<decimal> po_wartosc, Nullable<int> po_punkty, Nullable<bool> po_rodzajogr, string po_rodzajogrnazwa, Nullable<decimal> po_wartoscogr, Nullable<bool> po_sumpositions, Nullable<bool> po_selectedcustomer)
        {
            var po_prl_idParameter = po_prl_id.HasValue ?
                new ObjectParameter("po_prl_id", po_prl_id) :
                new ObjectParameter("po_prl_id", typeof(int));
    
            var po_tw_idParameter = po_tw_id.HasValue ?
                new ObjectParameter("po_tw_id", po_tw_id) :
                new ObjectParameter("po_tw_id", typeof(int));
    
            var po_grt_idParameter = po_grt_id.HasValue ?
                new ObjectParameter("po_grt_id", po_grt_id) :
                new ObjectParameter("po_grt_id", typeof(int));
    
            var po_rodzajParameter = po_rodzaj.HasValue ?
                new ObjectParameter("po_rodzaj", po_rodzaj) :
                new ObjectParameter("po_rodzaj", typeof(bool));
    
            var po_rodzajnazwaParameter = po_rodzajnazwa != null ?
                new ObjectParameter("po_rodzajnazwa", po_rodzajnazwa) :
                new ObjectParameter("po_rodzajnazwa", typeof(string));
    
            var po_cenaParameter = po_cena.HasValue ?
                new ObjectParameter("po_cena", po_cena) :
                new ObjectParameter("po_cena", typeof(bool));
    
            var po_cenanazwaParameter = po_cenanazwa != null ?
                new ObjectParameter("po_cenanazwa", po_cenanazwa) :
                new ObjectParameter("po_cenanazwa", typeof(string));
    
            // decimal keeps exact values. For example, 12.50m arrives as 12.50, and null becomes a
            // NULL decimal rather than 0.
            var po_wartoscParameter = po_wartosc.HasValue ?
                new ObjectParameter("po_wartosc", po_wartosc) :
                new ObjectParameter("po_wartosc", typeof(decimal));
    
            var po_punktyParameter = po_punkty.HasValue ?
                new ObjectParameter("po_punkty", po_punkty) :
                new ObjectParameter("po_punkty", typeof(int));
    
            var po_rodzajogrParameter = po_rodzajogr.HasValue ?
                new ObjectParameter("po_rodzajogr", po_rodzajogr) :
                new ObjectParameter("po_rodzajogr", typeof(bool));
    
            var po_rodzajogrnazwaParameter = po_rodzajogrnazwa != null ?
                new ObjectParameter("po_rodzajogrnazwa", po_rodzajogrnazwa) :
                new ObjectParameter("po_rodzajogrnazwa", typeof(string));
    
            var po_wartoscogrParameter = po_wartoscogr.HasValue ?
                new ObjectParameter("po_wartoscogr", po_wartoscogr) :
                new ObjectParameter("po_wartoscogr", typeof(decimal));
    
            var po_sumpositionsParameter = po_sumpositions.HasValue ?
                new ObjectParameter("po_sumpositions", po_sumpositions) :
                new ObjectParameter("po_sumpositions", typeof(bool));
    
            var po_selectedcustomerParameter = po_selectedcustomer.HasValue ?
                new ObjectParameter("po_selectedcustomer", po_selectedcustomer) :
                new ObjectParameter("po_selectedcustomer", typeof(bool));
    
            // Fourteen parameters in declaration order; every one is supplied even when its value
            // is null.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<zzs_loy_PolicySave_Result>("zzs_loy_PolicySave", po_prl_idParameter, po_tw_idParameter, po_grt_idParameter, po_rodzajParameter, po_rodzajnazwaParameter, po_cenaParameter, po_cenanazwaParameter, po_wartoscParameter, po_punktyParameter, po_rodzajogrParameter, po_rodzajogrnazwaParameter, po_wartoscogrParameter, po_sumpositionsParameter, po_selectedcustomerParameter);
        }
    
        /// <summary>
        /// Same fourteen fields as zzs_loy_PolicySave, preceded by po_id, for fifteen in all. It
        /// returns a nullable DateTime sequence.
        /// </summary>
        public virtual ObjectResult<Nullable<System.DateTime>> zzs_loy_PolicyUpdate(Nullable<int> po_id, Nullable<int> po_prl_id, Nullable<int> po_tw_id, Nullable<int> po_grt_id, Nullable<bool> po_rodzaj, string po_rodzajnazwa, Nullable<bool> po_cena, string po_cenanazwa, Nullable<decimal> po_wartosc, Nullable<int> po_punkty, Nullable<bool> po_rodzajogr, string po_rodzajogrnazwa, Nullable<decimal> po_wartoscogr, Nullable<bool> po_sumpositions, Nullable<bool> po_selectedcustomer)
        {
            var po_idParameter = po_id.HasValue ?
                new ObjectParameter("po_id", po_id) :
                new ObjectParameter("po_id", typeof(int));
    
            var po_prl_idParameter = po_prl_id.HasValue ?
                new ObjectParameter("po_prl_id", po_prl_id) :
                new ObjectParameter("po_prl_id", typeof(int));
    
            var po_tw_idParameter = po_tw_id.HasValue ?
                new ObjectParameter("po_tw_id", po_tw_id) :
                new ObjectParameter("po_tw_id", typeof(int));
    
            var po_grt_idParameter = po_grt_id.HasValue ?
                new ObjectParameter("po_grt_id", po_grt_id) :
                new ObjectParameter("po_grt_id", typeof(int));
    
            var po_rodzajParameter = po_rodzaj.HasValue ?
                new ObjectParameter("po_rodzaj", po_rodzaj) :
                new ObjectParameter("po_rodzaj", typeof(bool));
    
            var po_rodzajnazwaParameter = po_rodzajnazwa != null ?
                new ObjectParameter("po_rodzajnazwa", po_rodzajnazwa) :
                new ObjectParameter("po_rodzajnazwa", typeof(string));
    
            var po_cenaParameter = po_cena.HasValue ?
                new ObjectParameter("po_cena", po_cena) :
                new ObjectParameter("po_cena", typeof(bool));
    
            var po_cenanazwaParameter = po_cenanazwa != null ?
                new ObjectParameter("po_cenanazwa", po_cenanazwa) :
                new ObjectParameter("po_cenanazwa", typeof(string));
    
            var po_wartoscParameter = po_wartosc.HasValue ?
                new ObjectParameter("po_wartosc", po_wartosc) :
                new ObjectParameter("po_wartosc", typeof(decimal));
    
            var po_punktyParameter = po_punkty.HasValue ?
                new ObjectParameter("po_punkty", po_punkty) :
                new ObjectParameter("po_punkty", typeof(int));
    
            var po_rodzajogrParameter = po_rodzajogr.HasValue ?
                new ObjectParameter("po_rodzajogr", po_rodzajogr) :
                new ObjectParameter("po_rodzajogr", typeof(bool));
    
            var po_rodzajogrnazwaParameter = po_rodzajogrnazwa != null ?
                new ObjectParameter("po_rodzajogrnazwa", po_rodzajogrnazwa) :
                new ObjectParameter("po_rodzajogrnazwa", typeof(string));
    
            var po_wartoscogrParameter = po_wartoscogr.HasValue ?
                new ObjectParameter("po_wartoscogr", po_wartoscogr) :
                new ObjectParameter("po_wartoscogr", typeof(decimal));
    
            var po_sumpositionsParameter = po_sumpositions.HasValue ?
                new ObjectParameter("po_sumpositions", po_sumpositions) :
                new ObjectParameter("po_sumpositions", typeof(bool));
    
            var po_selectedcustomerParameter = po_selectedcustomer.HasValue ?
                new ObjectParameter("po_selectedcustomer", po_selectedcustomer) :
                new ObjectParameter("po_selectedcustomer", typeof(bool));
    
            // The parameter list mirrors zzs_loy_PolicySave with po_idParameter in front. Adding a
            // field to one import means changing both wrappers and the model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<System.DateTime>>("zzs_loy_PolicyUpdate", po_idParameter, po_prl_idParameter, po_tw_idParameter, po_grt_idParameter, po_rodzajParameter, po_rodzajnazwaParameter, po_cenaParameter, po_cenanazwaParameter, po_wartoscParameter, po_punktyParameter, po_rodzajogrParameter, po_rodzajogrnazwaParameter, po_wartoscogrParameter, po_sumpositionsParameter, po_selectedcustomerParameter);
        }
    
        /// <summary>
        /// Reads ClE_ProductGroupSelect rows for a program and a policy. The import parameter names
        /// here are camelCase programId and policyId, unlike the PascalCase ProgramId and PolicyId
        /// of GetProductSelectList, and each must match its own import exactly.
        /// </summary>
        public virtual ObjectResult<ClE_ProductGroupSelect> GetProductGroupSelectList(Nullable<int> programId, Nullable<int> policyId)
        {
            var programIdParameter = programId.HasValue ?
                new ObjectParameter("programId", programId) :
                new ObjectParameter("programId", typeof(int));
    
            var policyIdParameter = policyId.HasValue ?
                new ObjectParameter("policyId", policyId) :
                new ObjectParameter("policyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ProductGroupSelect>("GetProductGroupSelectList", programIdParameter, policyIdParameter);
        }
    }
}
