/*
 * Cl_SaleReturnLine adapts a SuPozycjaKorekty correction line to I_DocumentLine. Cl_Document
 * builds it in place of Cl_DocumentLine when the document type is SaleReturn. The quantity, price
 * and value getters return the after-correction value minus the before value. For example, IloscJm
 * 5 and IloscJmPoKorekcie 2 give a Quantity of -3. The setters for those members ignore their
 * value, while Description and Term write through to the line.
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
    internal class Cl_SaleReturnLine : I_DocumentLine
    {
        private InsERT.SuPozycjaKorekty vrcInsertPosition;
        private I_ObjectField vrcObjectField;
        /// <summary>
        /// -1 means the group has not been looked up yet.
        /// </summary>
        private int vrcProductGroupId = -1;
        private bool vrcLineOwnFieldsWasSet;

        public Cl_SaleReturnLine(InsERT.SuPozycjaKorekty vrpInsertPosition)
        {
            vrcInsertPosition = vrpInsertPosition;
        }

        internal SuPozycjaKorekty InsertPosition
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
                    // 0 when the product id cannot be converted. ProductGroupId then skips its
                    // lookup.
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
                // Nothing is cached, so every read loads the product again. A DBNull ProducentId
                // makes Convert.ToInt32 throw, the catch swallows it, and the result is 0.
                // Cl_DocumentLine returns -1 in that case.
                int vllResult = 0;
                InsERT.TowaryManager vllTowaryManager = null;
                InsERT.Towar vllTowar = null;

                try
                {
                    vllTowaryManager = Cl_ProgramProperties.vrsNavireo.TowaryManager;
                    vllTowar = vllTowaryManager.WczytajTowar(vrcInsertPosition.TowarId);

                    vllResult = Convert.ToInt32(vllTowar.ProducentId);
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Both objects are released whether or not the load succeeded.
                    Cl_ComObjectManager.ReleaseObject(vllTowar);
                    Cl_ComObjectManager.ReleaseObject(vllTowaryManager);
                }

                return vllResult;
            }
        }

        public string UoM
        {
            get { return Convert.ToString(vrcInsertPosition.Jm); }
            set { vrcInsertPosition.Jm = value; }
        }

        public decimal Quantity
        {
            // Corrected minus original. For example, a corrected IloscJmPoKorekcie of 2 against an
            // IloscJm of 5 gives -3.
            get { return Convert.ToDecimal(vrcInsertPosition.IloscJmPoKorekcie) - Convert.ToDecimal(vrcInsertPosition.IloscJm); }
            // Ignores the assigned value, so this line cannot be changed through Quantity.
            set { }
        }

        public decimal Price
        {
            // For example, a price corrected from 10.00 to 8.50 gives -1.50.
            get { return Convert.ToDecimal(vrcInsertPosition.CenaNettoPrzedRabatemPoKorekcie) - Convert.ToDecimal(vrcInsertPosition.CenaNettoPrzedRabatem); }
            set { }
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
        /// vrpDisposing is ignored, and the null check makes a second call harmless.
        /// </summary>
        protected void Dispose(bool vrpDisposing)
        {
            if (vrcInsertPosition != null)
            {
                Cl_ComObjectManager.ReleaseObject(vrcInsertPosition);
                vrcInsertPosition = null;
            }
        }

        ~Cl_SaleReturnLine()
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

        public elmeTia.SystemInterfaces.Collection.Cl_BaseCollection<elmeTia.SystemInterfaces.OwnField.I_OwnField> OwnFields { get; internal set; }

        /// <summary>
        /// Not tied to the line. It starts at 0 and only holds what callers assign.
        /// </summary>
        public decimal Discount { get; set; }

        public int NetId
        {
            get { return Convert.ToInt32(vrcInsertPosition.VatId); }
            // Ignores the assigned value, while the getter still reads VatId from the line.
            set { }
        }

        public decimal MeasureQuantity
        {
            // Uses Ilosc and IloscPoKorekcie, not the Jm members that Quantity uses, so the two
            // results can differ.
            get { return Convert.ToDecimal(vrcInsertPosition.IloscPoKorekcie) - Convert.ToDecimal(vrcInsertPosition.Ilosc); }
            set { }
        }

        public DateTime Term
        {
            get { return Convert.ToDateTime(InsertPosition.Termin); }
            // Unlike the quantity and price setters, this one writes through to the line.
            set { InsertPosition.Termin = value; }
        }

        public I_ObjectField PositionField
        {
            get
            {
                if (vrcObjectField == null)
                {
                    vrcObjectField = new Cl_ObjectFields<SuPozycjaKorekty>(InsertPosition);
                }

                return vrcObjectField;
            }
        }

        public decimal ValueNet
        {
            get
            {
                // Corrected net value after discount minus the original. It is negative when the
                // correction lowers the value.
                return Convert.ToDecimal(vrcInsertPosition.WartoscNettoPoRabaciePoKorekcie) - Convert.ToDecimal(vrcInsertPosition.WartoscNettoPoRabacie);
            }
        }

        public decimal ValueGros
        {
            get
            {
                // The same difference as ValueNet, taken over the gross values.
                return Convert.ToDecimal(vrcInsertPosition.WartoscBruttoPoRabaciePoKorekcie) - Convert.ToDecimal(vrcInsertPosition.WartoscBruttoPoRabacie);
            }
        }

        public int ProductGroupId
        {
            get
            {
                // The group is looked up only for a positive product id and cached after that. A
                // result of -1 leads to a new lookup on every read.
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
