using elmeTia.SystemInterfaces.Document;
using galreVio;
using galreVio.Parameters;
using ProgramLojalnosciowy.CalculationPoints.Business;
using ProgramLojalnosciowy.CalculationPoints.Interface;
using ProgramLojalnosciowy.Helper;
using ProgramLojalnosciowyCommon;
using ProgramLojalnosciowyModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProgramLojalnosciowy.CalculationPoints
{
    /// <summary>
    /// The points engine: scores a host document for its card in the programs that apply to it, and
    /// moves a card's points onto another card. All data goes through one ClM_CalculationPoints, so
    /// every change of a call is written together by its Save. A card's owner is its customer, and
    /// the worker too for a worker's card when the parameter gives points to workers.
    /// </summary>
    public class Cl_CalculationPoints : IDisposable
    {
        private readonly ClM_CalculationPoints vrcManager = new ClM_CalculationPoints();
        private readonly Dictionary<string, ClE_CustomerPoint> vrcBalances = new Dictionary<string, ClE_CustomerPoint>();
        private readonly I_Document vrcDocument;
        private readonly bool vrcCheckDocumentType;
        private readonly bool vrcOnlyActivePrograms;
        private readonly ClE_Card vrcCard;
        private readonly ClE_Card vrcSecondCard;

        /// <summary>
        /// Scoring of a document for vrpCard. vrpCheckDocumentType: the engine checks that the
        /// document kind earns points (Cl_DocumentHelper, returns only when the parameter says so);
        /// false when the caller has checked it. vrpPreviousCard: the card the document was scored
        /// for before (the same card when it did not change). vrpOnlyActivePrograms: only programs in
        /// the active state give points.
        /// </summary>
        public Cl_CalculationPoints(I_Document vrpDocument, bool vrpCheckDocumentType, ClE_Card vrpCard, ClE_Card vrpPreviousCard, bool vrpOnlyActivePrograms)
        {
            vrcDocument = vrpDocument;
            vrcCheckDocumentType = vrpCheckDocumentType;
            vrcCard = vrpCard;
            vrcSecondCard = vrpPreviousCard;
            vrcOnlyActivePrograms = vrpOnlyActivePrograms;
        }

        /// <summary>
        /// Transfer of the points of vrpSourceCard's owner onto vrpTargetCard's owner.
        /// </summary>
        public Cl_CalculationPoints(ClE_Card vrpTargetCard, ClE_Card vrpSourceCard)
        {
            vrcCard = vrpTargetCard;
            vrcSecondCard = vrpSourceCard;
        }

        /// <summary>
        /// The points the last Calculate gave the document: one row a program (and one more for the
        /// program's category bonus).
        /// </summary>
        public List<ClE_ProgramPoint> ProgramPoints { get; private set; }

        /// <summary>
        /// Scores the document: program 0 means every program that applies, another id that program
        /// only (every program when the card changed). The document's earlier points of those
        /// programs are replaced, so scoring again never adds them twice; each change moves the
        /// owner's balance in the program's pool and is logged. A return has negative values, so its
        /// points are negative and take points back. vrpCalculateProgramPoint false only takes the
        /// earlier points back; vrpSave false only fills ProgramPoints.
        /// </summary>
        public void Calculate(bool vrpSave, int vrpProgramId, bool vrpCalculateProgramPoint)
        {
            bool vrlAllPrograms = vrpProgramId == 0 || vrcCard == null || vrcSecondCard == null || vrcCard.Id != vrcSecondCard.Id;
            List<ClE_ProgramPoint> vrlEarlier = vrcManager.GetProgramPointList(vrcDocument.Id)
                .Where(p => (p.Type == (int)E_PointType.Document || p.Type == (int)E_PointType.DocumentSOBonus) && (vrlAllPrograms || p.ProgramId == vrpProgramId)).ToList();

            ProgramPoints = new List<ClE_ProgramPoint>();
            if (vrpCalculateProgramPoint && vrcCard != null && DocumentTypeSupported())
            {
                ScoreDocument(vrlAllPrograms ? 0 : vrpProgramId);
            }
            if (!vrpSave)
            {
                return;
            }

            foreach (ClE_ProgramPoint vrlPoint in ProgramPoints)
            {
                ClE_ProgramPoint vrlOld = vrlEarlier.FirstOrDefault(p => p.ProgramId == vrlPoint.ProgramId && p.Type == vrlPoint.Type && p.PoolId == vrlPoint.PoolId
                                                                      && p.CustomerId == vrlPoint.CustomerId && p.WorkerId == vrlPoint.WorkerId);
                int vrlChange = vrlPoint.Points.Value - (vrlOld == null ? 0 : vrlOld.Points ?? 0);
                if (vrlOld == null)
                {
                    vrcManager.AddProgramPoint(vrlPoint);
                }
                else
                {
                    // The part already spent stays spent.
                    vrlEarlier.Remove(vrlOld);
                    vrlOld.RemainingPoints = Math.Max(0, (vrlOld.RemainingPoints ?? 0) + vrlChange);
                    vrlOld.Points = vrlPoint.Points;
                }
                ChangeBalance(vrlPoint.CustomerId ?? 0, vrlPoint.WorkerId, vrlPoint.PoolId, vrlChange, (E_PointType)vrlPoint.Type, vrlPoint.ProgramId, vrcDocument.Id, vrcDocument.FullNumber);
            }
            foreach (ClE_ProgramPoint vrlOld in vrlEarlier)
            {
                ChangeBalance(vrlOld.CustomerId ?? 0, vrlOld.WorkerId, vrlOld.PoolId, -(vrlOld.Points ?? 0), (E_PointType)vrlOld.Type, vrlOld.ProgramId, vrcDocument.Id, vrcDocument.FullNumber);
                vrcManager.DeleteProgramPoint(vrlOld);
            }
            vrcManager.Save();
        }

        /// <summary>
        /// Moves the source card's points onto the target card: the remaining points of the documents
        /// that carry the source card in their own field, one ClE_TransferPoint a program point row.
        /// Saving logs each move as TransferPoint on both owners (the balance moves when the owners
        /// differ), gives the rows to the target's owner and writes the target card into those
        /// documents' own fields. With vrpSave false only the list is filled.
        /// </summary>
        public void CalculatedTransferPoint(ref List<ClE_TransferPoint> vrpResult, bool vrpSave)
        {
            ClE_CardOwnerData vrlTarget = vrcManager.GetCardOwnerData(vrcCard.Number);
            ClE_CardOwnerData vrlSource = vrcManager.GetCardOwnerData(vrcSecondCard.Number);
            int? vrlTargetWorker = GetWorkerId(vrlTarget);
            int? vrlSourceWorker = GetWorkerId(vrlSource);
            HashSet<KeyValuePair<string, int>> vrlOwnFields = new HashSet<KeyValuePair<string, int>>();

            foreach (IGrouping<int, ClE_ProgramPoint> vrlDocumentPoints in vrcManager.GetProgramPoint()
                .Where(p => p.DocumentId.HasValue && p.RemainingPoints > 0 && p.CustomerId == vrlSource.CustomerId && p.WorkerId == vrlSourceWorker)
                .GroupBy(p => p.DocumentId.Value))
            {
                zzs_loy_GetDocumentType_Result vrlType = vrcManager.GetDocumentType(vrlDocumentPoints.Key).FirstOrDefault();
                if (vrlType == null)
                {
                    continue;
                }
                int vrlObjectType = (int)Cl_DocumentHelper.GetDocumentGTObjectType(vrlType.dok_Typ, vrlType.dok_Podtyp);
                string vrlOwnFieldName = Cl_OwnFieldHelper.GetOwnFieldName(vrlType.dok_Typ, vrlType.dok_Podtyp);
                if (!vrcManager.GetRelationDocumentsId(vrcSecondCard.Number, vrlOwnFieldName, vrlObjectType, vrlDocumentPoints.Key).Any(x => x.HasValue))
                {
                    continue;
                }
                vrlOwnFields.Add(new KeyValuePair<string, int>(vrlOwnFieldName, vrlObjectType));
                foreach (ClE_ProgramPoint vrlPoint in vrlDocumentPoints)
                {
                    int vrlPoints = vrlPoint.RemainingPoints.Value;
                    vrpResult.Add(new ClE_TransferPoint { AddPoint = vrlPoints });
                    if (vrpSave)
                    {
                        ChangeBalance(vrlSource.CustomerId ?? 0, vrlSourceWorker, vrlPoint.PoolId, -vrlPoints, E_PointType.TransferPoint, vrlPoint.ProgramId, vrlPoint.DocumentId, "Przeniesienie punktów na kartę " + vrcCard.Number);
                        ChangeBalance(vrlTarget.CustomerId ?? 0, vrlTargetWorker, vrlPoint.PoolId, vrlPoints, E_PointType.TransferPoint, vrlPoint.ProgramId, vrlPoint.DocumentId, "Przeniesienie punktów z karty " + vrcSecondCard.Number);
                        vrlPoint.CustomerId = vrlTarget.CustomerId;
                        vrlPoint.WorkerId = vrlTargetWorker;
                    }
                }
            }
            if (vrpSave)
            {
                foreach (KeyValuePair<string, int> vrlOwnField in vrlOwnFields)
                {
                    vrcManager.UpdateCardNumber(vrcSecondCard.Number, vrcCard.Number, vrlOwnField.Key, vrlOwnField.Value);
                }
                vrcManager.Save();
            }
        }

        private bool DocumentTypeSupported()
        {
            if (!vrcCheckDocumentType)
            {
                return true;
            }
            zzs_loy_GetDocumentType_Result vrlType = vrcManager.GetDocumentType(vrcDocument.Id).FirstOrDefault();
            return vrlType != null && Cl_DocumentHelper.CheckDocumentTypeSupported(Cl_DocumentHelper.GetDocumentGTObjectType(vrlType.dok_Typ, vrlType.dok_Podtyp));
        }

        /// <summary>
        /// Scores each program valid for the document's date, gross value, warehouse and the card
        /// owner's customer: the sum of its policies, and the category bonus (percent of that sum) when
        /// the program has one for the document's category.
        /// </summary>
        private void ScoreDocument(int vrpProgramId)
        {
            ClE_CardOwnerData vrlOwner = vrcManager.GetCardOwnerData(vrcCard.Number);
            int vrlCustomerId = vrlOwner.CustomerId ?? 0;
            int? vrlWorkerId = GetWorkerId(vrlOwner);
            IEnumerable<ClE_Program> vrlPrograms = vrcManager.GetProgramList(vrcDocument.IssueDate, vrcDocument.Lines.Sum(l => l.ValueGros),
                vrcDocument.DocumentType == E_DocumentType.SaleReturn, vrcDocument.WarehouseId, vrlCustomerId, vrcOnlyActivePrograms);

            foreach (ClE_Program vrlProgram in vrlPrograms.Where(p => (vrpProgramId == 0 || p.Id == vrpProgramId) && p.PoolId.HasValue))
            {
                int vrlPoints = vrcManager.GetPolicyList(vrlProgram.Id)
                    .Where(p => p.IsSelectedCustomer != true || p.Customers.Any(c => c.CustomerId == vrlCustomerId)).Sum(p => ScorePolicy(p));
                ClE_ProgramCategory vrlBonus = vrcManager.GetProgramCatategory(vrlProgram.Id, vrcDocument.CategoryId);
                AddProgramPoint(vrlProgram, E_PointType.Document, vrlPoints, vrlCustomerId, vrlWorkerId);
                AddProgramPoint(vrlProgram, E_PointType.DocumentSOBonus, vrlBonus == null ? 0 : vrlPoints * vrlBonus.Bonus / 100, vrlCustomerId, vrlWorkerId);
            }
        }

        /// <summary>
        /// A policy with products or product groups scores the lines of those products (groups); one
        /// with neither (points policy) scores the whole document and always sums the lines.
        /// </summary>
        private int ScorePolicy(ClE_Policy vrpPolicy)
        {
            bool vrlProducts = vrpPolicy.Products.Any() || vrpPolicy.ProductId > 0;
            bool vrlGroups = vrpPolicy.ProductGroups.Any() || vrpPolicy.GroupId > 0;
            List<I_DocumentLine> vrlLines = vrcDocument.Lines.Where(l => (!vrlProducts && !vrlGroups)
                || vrpPolicy.ProductId == l.SystemProductId || vrpPolicy.Products.Any(p => p.ObjectId == l.SystemProductId)
                || (vrlGroups && l.ProductGroupId > 0 && (vrpPolicy.GroupId == l.ProductGroupId || vrpPolicy.ProductGroups.Any(g => g.ProductGroupId == l.ProductGroupId)))).ToList();

            if (vrpPolicy.SumPositions == true || (!vrlProducts && !vrlGroups))
            {
                return ScoreLines(vrpPolicy, vrlLines);
            }
            return vrlLines.Sum(l => ScoreLines(vrpPolicy, new[] { l }));
        }

        /// <summary>
        /// Points for each full Value of the lines' value (net or gross price) or quantity, when their
        /// value or quantity reaches the policy's threshold.
        /// </summary>
        private static int ScoreLines(ClE_Policy vrpPolicy, IEnumerable<I_DocumentLine> vrpLines)
        {
            Func<bool?, decimal> vrlSum = vrpByQuantity => vrpLines.Sum(l => vrpByQuantity == true ? l.Quantity : vrpPolicy.PriceType == true ? l.ValueGros : l.ValueNet);
            if (!(vrpPolicy.Value > 0) || Math.Abs(vrlSum(vrpPolicy.ConstraintType)) < (vrpPolicy.ConstraintValue ?? 0))
            {
                return 0;
            }
            return (int)(vrlSum(vrpPolicy.CalculateType) / vrpPolicy.Value.Value) * (vrpPolicy.Points ?? 0);
        }

        private void AddProgramPoint(ClE_Program vrpProgram, E_PointType vrpType, int vrpPoints, int vrpCustomerId, int? vrpWorkerId)
        {
            if (vrpPoints != 0)
            {
                ProgramPoints.Add(new ClE_ProgramPoint
                {
                    ProgramId = vrpProgram.Id, CustomerId = vrpCustomerId, WorkerId = vrpWorkerId, DocumentId = vrcDocument.Id, PoolId = vrpProgram.PoolId.Value,
                    Points = vrpPoints, RemainingPoints = Math.Max(0, vrpPoints), Type = (int)vrpType
                });
            }
        }

        /// <summary>
        /// Moves the owner's balance in the pool by vrpChange and logs the change.
        /// </summary>
        private void ChangeBalance(int vrpCustomerId, int? vrpWorkerId, int vrpPoolId, int vrpChange, E_PointType vrpType, int? vrpProgramId, int? vrpDocumentId, string vrpDesc)
        {
            if (vrpChange == 0)
            {
                return;
            }
            string vrlKey = vrpCustomerId + "/" + (vrpWorkerId ?? 0) + "/" + vrpPoolId;
            ClE_CustomerPoint vrlBalance;
            if (!vrcBalances.TryGetValue(vrlKey, out vrlBalance))
            {
                vrlBalance = vrcManager.GetCustomerPointList(vrpCustomerId, vrpWorkerId ?? 0).FirstOrDefault(p => p.PoolId == vrpPoolId);
                if (vrlBalance == null)
                {
                    vrlBalance = new ClE_CustomerPoint { CustomerId = vrpCustomerId, WorkerId = vrpWorkerId, PoolId = vrpPoolId, Points = 0 };
                    vrcManager.AddCustomerPoint(vrlBalance);
                }
                vrcBalances[vrlKey] = vrlBalance;
            }
            vrlBalance.Points = (vrlBalance.Points ?? 0) + vrpChange;
            vrcManager.AddLogEntry(new ClE_PointLog
            {
                Date = DateTime.Now, ProgramId = vrpProgramId, CustomerId = vrpCustomerId, WorkerId = vrpWorkerId, DocumentId = vrpDocumentId, PoolId = vrpPoolId,
                Points = vrpChange, Type = (short)vrpType, Desc = vrpDesc
            });
        }

        /// <summary>
        /// The worker of a worker's card when the parameter gives points to workers; otherwise none.
        /// </summary>
        private static int? GetWorkerId(ClE_CardOwnerData vrpOwner)
        {
            return Convert.ToBoolean(Cl_Common.Parameter[Cl_ParameterName.cnsWorkers]) && vrpOwner.EmployeeId > 0 ? vrpOwner.EmployeeId : null;
        }

        public void Dispose()
        {
            vrcManager.Dispose();
        }
    }
}
