/*
 * Cl_DocumentLine adapts one SuPozycja, an ordinary document line, to I_DocumentLine. Most members
 * forward directly to that object through Convert. Two members do extra lookups and cache the
 * result in fields that start at -1. CustomerId loads the line's product to read ProducentId, and
 * ProductGroupId asks ClM_Product for the product's group. Dispose releases the wrapped line, so
 * instances created by Cl_Document are released when that document is disposed.
 */
using InsERT;
using elmeTia.SystemInterfaces.Collection;
using elmeTia.SystemInterfaces.Document;
using elmeTia.SystemInterfaces.ObjectField;
using elmeTia.SystemInterfaces.OwnField;
using elmeTia.Utilities;
using ProgramLojalnosciowy.CalculationPoints.Business;
using ProgramLojalnosciowy.CalculationPoints.Interface;
using System;

namespace ProgramLojalnosciowy.CalculationPoints.Utilities
{
    public class Cl_DocumentLine : I_DocumentLine
    {
        private InsERT.SuPozycja vrcInsertPosition;
        private I_ObjectField vrcObjectField;
        /// <summary>
        /// -1 means the group has not been looked up yet.
        /// </summary>
        private int vrcProductGroupId = -1;
        /// <summary>
        /// -1 means the lookup has not happened or found DBNull, and 0 means the lookup threw.
        /// </summary>
        private int vrcProducentId = -1;
        private bool vrcLineOwnFieldsWasSet;

        public Cl_DocumentLine(InsERT.SuPozycja vrpInsertPosition)
        {
            vrcInsertPosition = vrpInsertPosition;
        }

        internal SuPozycja InsertPosition
        {
            get { return vrcInsertPosition; }
        }

        #region I_DocumentPosition Members

        public int Id
        {
            get
            {
                int vllResult = 0;
                try
                {
                    // Any exception during the read or conversion gives 0.
                    vllResult = Convert.ToInt32(vrcInsertPosition.Id);
                }
                catch (Exception)
                {
                }
                return vllResult;
            }
        }

        public int SystemProductId
        {
            get
            {
                int vllResult = 0;
                try
                {
                    // 0 when the product id cannot be converted. ProductGroupId treats this 0 as
                    // "no product".
                    vllResult = Convert.ToInt32(vrcInsertPosition.TowarId);
                }
                catch (Exception) { }
                return vllResult;
            }


        }

        public int CustomerId
        {
            get
            {
                // The result is cached after a successful read. If ProducentId is DBNull, the
                // field stays -1, so every later read repeats the lookup and returns -1.
                if (vrcProducentId == -1)
                {
                    InsERT.TowaryManager vllTowaryManager = null;
                    InsERT.Towar vllTowar = null;

                    try
                    {
                        vllTowaryManager = Cl_ProgramProperties.vrsNavireo.TowaryManager;
                        vllTowar = vllTowaryManager.WczytajTowar(vrcInsertPosition.TowarId);

                        if (!Convert.IsDBNull(vllTowar.ProducentId)) vrcProducentId = Convert.ToInt32(vllTowar.ProducentId);
                    }
                    catch (Exception)
                    {
                        // A failed lookup caches 0, so it is not retried on later reads.
                        vrcProducentId = 0;
                    }
                    finally
                    {
                        // Both objects are released whether or not the load succeeded.
                        Cl_ComObjectManager.ReleaseObject(vllTowar);
                        Cl_ComObjectManager.ReleaseObject(vllTowaryManager);
                    }
                }

                return vrcProducentId;
            }
        }

        public string UoM
        {
            get { return Convert.ToString(vrcInsertPosition.Jm); }
            set { vrcInsertPosition.Jm = value; }
        }

        public decimal Quantity
        {
            // Reads and writes the same member as MeasureQuantity.
            get { return Convert.ToDecimal(vrcInsertPosition.IloscJm); }
            set { vrcInsertPosition.IloscJm = value; }
        }

        public decimal Price
        {
            get { return Convert.ToDecimal(vrcInsertPosition.CenaNettoPrzedRabatem); }
            // Decimal.Round uses banker's rounding to 3 places. For example, 1.2345 is stored as
            // 1.234 and 1.2355 as 1.236.
            set { vrcInsertPosition.CenaNettoPrzedRabatem = Decimal.Round(value, 3); }
        }

        public string Description
        {
            get { return Convert.ToString(vrcInsertPosition.Opis); }
            set { vrcInsertPosition.Opis = value; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// vrpDisposing is ignored, and the null check makes repeated calls harmless. After
        /// disposal, members that touch the line throw NullReferenceException, except Id and
        /// SystemProductId, which return 0.
        /// </summary>
        protected void Dispose(bool vrpDisposing)
        {
            if (vrcInsertPosition != null)
            {
                Cl_ComObjectManager.ReleaseObject(vrcInsertPosition);
                vrcInsertPosition = null;
            }
        }

        ~Cl_DocumentLine()
        {
            Dispose(false);
        }

        public bool IsDisposableService
        {
            get { return vrcInsertPosition.UslugaJednorazowa; }
        }

        public string DisposableServiceName
        {
            get { return Convert.ToString(vrcInsertPosition.UslJednNazwa); }
        }

        public int No
        {
            get { return Convert.ToInt32(vrcInsertPosition.Lp); }
        }

        /// <summary>
        /// Not assigned by this class, so it stays null until code in the same assembly sets it.
        /// </summary>
        public elmeTia.SystemInterfaces.Collection.Cl_BaseCollection<elmeTia.SystemInterfaces.OwnField.I_OwnField> OwnFields { get; internal set; }

        public decimal Discount
        {
            get { return Convert.ToDecimal(vrcInsertPosition.RabatProcent); }
            set { vrcInsertPosition.RabatProcent = value; }
        }

        public int NetId
        {
            get { return Convert.ToInt32(vrcInsertPosition.VatId); }
            set { vrcInsertPosition.VatId = value; }
        }

        public decimal MeasureQuantity
        {
            get { return Convert.ToDecimal(vrcInsertPosition.IloscJm); }
            // Same member as Quantity, so setting either one changes both.
            set { vrcInsertPosition.IloscJm = value; }
        }

        public bool LineOwnFieldsWasSet
        {
            get
            {
                return vrcLineOwnFieldsWasSet;
            }
            set
            {
                vrcLineOwnFieldsWasSet = value;
            }
        }

        public DateTime Term
        {
            get { return Convert.ToDateTime(InsertPosition.Termin); }
            set { InsertPosition.Termin = value; }
        }

        public I_ObjectField PositionField
        {
            get
            {
                if (vrcObjectField == null)
                {
                    // Built once over the line, and every later read returns the same instance.
                    vrcObjectField = new Cl_ObjectFields<SuPozycja>(InsertPosition);
                }

                return vrcObjectField;
            }
        }

        public decimal ValueNet
        {
            get
            {
                return Convert.ToDecimal(vrcInsertPosition.WartoscNettoPoRabacie);
            }
        }

        public decimal ValueGros
        {
            get
            {
                return Convert.ToDecimal(vrcInsertPosition.WartoscBruttoPoRabacie);
            }
        }

        public int ProductGroupId
        {
            get
            {
                // The lookup runs only for a positive product id, so a line without a product
                // returns -1. If GetProductGroupId itself returns -1, the lookup repeats on every
                // read.
                if (vrcProductGroupId == -1 && SystemProductId > 0)
                {

                    using (var vllModelProduct = new ClM_Product())
                    {
                        vrcProductGroupId = vllModelProduct.GetProductGroupId(SystemProductId);
                    }
                }

                return vrcProductGroupId;
            }
        }


        #endregion
    }
}
