/*
 * Builds load, save, update-by-primary and delete-by-primary query objects for type T, all of
 * which share the one properties object given at construction. Save and update queries also get
 * the user passed in; load and delete queries get only the properties.
 */
using System.Collections.Generic;
using elmeTia.Utilities.DynamicQueryCreator.Queries;
using elmeTia.Utilities.User.Interface;

namespace elmeTia.Utilities.DynamicQueryCreator
{
    public class Cl_DynamicQueryBuilder<T>
    {
        /// <summary>
        /// Every query this builder creates shares this object, and it is never replaced after
        /// construction.
        /// </summary>
        private readonly I_QueryCreatorProperties vrcQueryCreatorProperties;
        private readonly I_User                   vrcUser;
        
        public Cl_DynamicQueryBuilder( I_QueryCreatorProperties vrpQueryCreatorProperties , I_User vrpUser )
        {
            this.vrcQueryCreatorProperties = vrpQueryCreatorProperties;
            this.vrcUser                   = vrpUser;
        }

        /// <summary>
        /// Returns the properties' column set as it stands, only to callers in the same assembly.
        /// </summary>
        internal IEnumerable<Cl_Column> GetColumns()
        {
            return this.vrcQueryCreatorProperties.Columns;
        }

        public Cl_LoadQuery<T> CreateLoadQuery()
        {
            return new Cl_LoadQuery<T>( this.vrcQueryCreatorProperties );
        }

        public Cl_SaveQuery<T> CreateSaveQuery()
        {
            return new Cl_SaveQuery<T>( this.vrcQueryCreatorProperties ,
                                        this.vrcUser );
        }
        
        public Cl_UpdateByPrimaryQuery<T> CreateUpdateByPrimaryQuery()
        {
            return new Cl_UpdateByPrimaryQuery<T>( this.vrcQueryCreatorProperties ,
                                                   this.vrcUser );
        }

        public Cl_DeleteByPrimaryQuery<T> CreateDeleteByPrimaryQuery()
        {
            return new Cl_DeleteByPrimaryQuery<T>( this.vrcQueryCreatorProperties );
        }
    }
}
