/*
 * Plain data classes, one per stored-procedure result named in its summary, whose auto-properties
 * mirror the columns of each result row and carry no logic. Entity Framework fills them from
 * procedure result sets, so each property's name and CLR type must stay in step with the column it
 * receives. Several classes share an identical property list but remain distinct types with no
 * conversion between them. A caller must use the type that matches the procedure it runs.
 */
namespace ProgramLojalnosciowyModel
{
	using System;
	using System.Data.Entity;
	using System.Data.Entity.Infrastructure;
	using ProgramLojalnosciowyModel.Utilities;
	
	/// <summary>
	/// Result class for the zzs_loh_ProgramPointListByCustomerId stored procedure
	/// </summary>
	public class zzs_loh_ProgramPointListByCustomerId_Result
	{
		/// <summary>
		/// pp_id is the only non-nullable member of this class, so a row with NULL in that column
		/// cannot be materialized into it. Every other column may come back NULL and then reads as
		/// a null Nullable&lt;int&gt; or Nullable&lt;DateTime&gt;.
		/// </summary>
		public int pp_id { get; set; }
		/// <summary>
		/// This zzs_loh type has the same ten properties as
		/// zzs_loy_ProgramPointListByCustomerId_Result further down, but neither type can be
		/// assigned to the other; mapping between them means copying each property.
		/// </summary>
		public Nullable<int> pp_prl_id { get; set; }
		public Nullable<int> pp_kh_id { get; set; }
		public Nullable<int> pp_dok_id { get; set; }
		public Nullable<int> pp_pu_id { get; set; }
		/// <summary>
		/// Arithmetic with the next property uses C# lifted operators, so a null on either side
		/// gives null. For example, pp_punkty 10 minus pp_punktyPozostale null is null, not 10.
		/// </summary>
		public Nullable<int> pp_punkty { get; set; }
		public Nullable<int> pp_punktyPozostale { get; set; }
		public Nullable<System.DateTime> pp_timestamp { get; set; }
		public Nullable<int> pp_ku_id { get; set; }
		/// <summary>
		/// pp_typ is Nullable&lt;int&gt; here, while the dz_typ columns of the corrected-point and
		/// points-prize results are Nullable&lt;short&gt;. Comparing the two promotes the short to
		/// int.
		/// </summary>
		public Nullable<int> pp_typ { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_AllProgramToCalculateList stored procedure
	/// </summary>
	public class zzs_loy_AllProgramToCalculateList_Result
	{
		/// <summary>
		/// prl_id is the one required column of this program row. The same twenty-one properties
		/// appear in zzs_loy_ProgramList_Result and zzs_loy_ProgramToCalculateList_Result.
		/// </summary>
		public int prl_id { get; set; }
		public string prl_nazwa { get; set; }
		public string prl_symbol { get; set; }
		public string prl_opis { get; set; }
		public Nullable<short> prl_stan { get; set; }
		public Nullable<int> prl_mag_id { get; set; }
		public Nullable<int> prl_grk_id { get; set; }
		public Nullable<int> prl_ckh_id { get; set; }
		/// <summary>
		/// prl_pu_id is Nullable&lt;short&gt;, whereas the pp_pu_id point columns are
		/// Nullable&lt;int&gt;. An == between them promotes to int, and by lifted-equality rules
		/// null == null evaluates to true.
		/// </summary>
		public Nullable<short> prl_pu_id { get; set; }
		public Nullable<short> prl_platnikodbiorca { get; set; }
		/// <summary>
		/// With nullable bounds, a check such as d &gt;= prl_dataod &amp;&amp; d &lt;= prl_datado
		/// is false whenever either bound is null, because lifted relational operators return false
		/// on null. Open-ended ranges therefore need an explicit HasValue test.
		/// </summary>
		public Nullable<System.DateTime> prl_dataod { get; set; }
		public Nullable<System.DateTime> prl_datado { get; set; }
		public Nullable<short> prl_ograniczenietyp { get; set; }
		public string prl_ograniczenietypnazwa { get; set; }
		/// <summary>
		/// Nullable&lt;decimal&gt; keeps the column's exact decimal value. GetValueOrDefault()
		/// turns a null into 0m.
		/// </summary>
		public Nullable<decimal> prl_wartoscdok { get; set; }
		public Nullable<int> prl_kategoriadok { get; set; }
		public Nullable<System.DateTime> prl_timestamp { get; set; }
		/// <summary>
		/// prl_latenessmax and prl_latenessbonus are separate nullable ints, so one can be set
		/// while the other is null.
		/// </summary>
		public Nullable<int> prl_latenessmax { get; set; }
		public Nullable<int> prl_latenessbonus { get; set; }
		public Nullable<short> prl_naliczpo { get; set; }
		public Nullable<int> prl_dnispoznienia { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_CardByCustomerList stored procedure
	/// </summary>
	public class zzs_loy_CardByCustomerList_Result
	{
		/// <summary>
		/// Card rows require ca_id, ca_issuedat, ca_graphicsid and ca_active, which are
		/// non-nullable. A NULL in any of those columns makes materialization fail rather than
		/// yield a default.
		/// </summary>
		public int ca_id { get; set; }
		public string ca_number { get; set; }
		public string ca_name { get; set; }
		public System.DateTime ca_issuedat { get; set; }
		public Nullable<int> ca_type { get; set; }
		public Nullable<int> ca_obid { get; set; }
		public Nullable<int> ca_obtyp { get; set; }
		public int ca_graphicsid { get; set; }
		/// <summary>
		/// ca_graphics is a reference type, so it can be null without a Nullable wrapper. When
		/// present, it holds the whole binary value in memory for every row read.
		/// </summary>
		public byte[] ca_graphics { get; set; }
		/// <summary>
		/// ca_active is a plain bool, so the column must never be NULL for rows read through this
		/// type.
		/// </summary>
		public bool ca_active { get; set; }
		public Nullable<int> ca_us_idins { get; set; }
		public string ca_usnameins { get; set; }
		public Nullable<System.DateTime> ca_dateins { get; set; }
		public Nullable<int> ca_us_idupd { get; set; }
		public string ca_usnameupd { get; set; }
		public Nullable<System.DateTime> ca_dateupd { get; set; }
		/// <summary>
		/// ca_timestamp ends this card shape, which is shared by the card-by-number, all-card,
		/// card-by-customer-id, customer-card and data-card results.
		/// </summary>
		public Nullable<System.DateTime> ca_timestamp { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_CardByNumberGet stored procedure
	/// </summary>
	public class zzs_loy_CardByNumberGet_Result
	{
		/// <summary>
		/// Same seventeen card properties as zzs_loy_CardByCustomerList_Result, declared as a
		/// separate type.
		/// </summary>
		public int ca_id { get; set; }
		public string ca_number { get; set; }
		public string ca_name { get; set; }
		public System.DateTime ca_issuedat { get; set; }
		public Nullable<int> ca_type { get; set; }
		public Nullable<int> ca_obid { get; set; }
		public Nullable<int> ca_obtyp { get; set; }
		public int ca_graphicsid { get; set; }
		public byte[] ca_graphics { get; set; }
		public bool ca_active { get; set; }
		public Nullable<int> ca_us_idins { get; set; }
		public string ca_usnameins { get; set; }
		public Nullable<System.DateTime> ca_dateins { get; set; }
		public Nullable<int> ca_us_idupd { get; set; }
		public string ca_usnameupd { get; set; }
		public Nullable<System.DateTime> ca_dateupd { get; set; }
		public Nullable<System.DateTime> ca_timestamp { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_CardList stored procedure
	/// </summary>
	public class zzs_loy_CardList_Result
	{
		/// <summary>
		/// This card list shape has sixteen properties and no ca_timestamp, so it cannot stand in
		/// for the other card results without dropping that column.
		/// </summary>
		public int ca_id { get; set; }
		public string ca_number { get; set; }
		public string ca_name { get; set; }
		public System.DateTime ca_issuedat { get; set; }
		public Nullable<int> ca_type { get; set; }
		public Nullable<int> ca_obid { get; set; }
		public Nullable<int> ca_obtyp { get; set; }
		public int ca_graphicsid { get; set; }
		public byte[] ca_graphics { get; set; }
		public bool ca_active { get; set; }
		public Nullable<int> ca_us_idins { get; set; }
		public string ca_usnameins { get; set; }
		public Nullable<System.DateTime> ca_dateins { get; set; }
		public Nullable<int> ca_us_idupd { get; set; }
		public string ca_usnameupd { get; set; }
		/// <summary>
		/// ca_dateupd is the last column of this shape. Code that needs a row timestamp must read
		/// it through one of the other card result types.
		/// </summary>
		public Nullable<System.DateTime> ca_dateupd { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_CardSave stored procedure
	/// </summary>
	public class zzs_loy_CardSave_Result
	{
		/// <summary>
		/// ID arrives as Nullable&lt;decimal&gt;. Converting it with (int)ID.Value throws
		/// InvalidOperationException when it is null, and OverflowException when the value lies
		/// outside the int range. A value such as 12m becomes 12.
		/// </summary>
		public Nullable<decimal> ID { get; set; }
		/// <summary>
		/// DateInsert is nullable, so a save result can carry an ID with no date, or neither.
		/// </summary>
		public Nullable<System.DateTime> DateInsert { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_CorrectedPointSelect stored procedure
	/// </summary>
	public class zzs_loy_CorrectedPointSelect_Result
	{
		/// <summary>
		/// dz_id is the only required column here. The same eleven properties make up
		/// zzs_loy_GetPointsPrize_Result.
		/// </summary>
		public int dz_id { get; set; }
		public Nullable<System.DateTime> dz_data { get; set; }
		public Nullable<int> dz_prl_id { get; set; }
		public Nullable<int> dz_kh_id { get; set; }
		public Nullable<int> dz_dok_id { get; set; }
		public Nullable<int> dz_pu_id { get; set; }
		public Nullable<int> dz_punkty { get; set; }
		/// <summary>
		/// dz_typ is Nullable&lt;short&gt;, unlike the Nullable&lt;int&gt; pp_typ of the point
		/// lists.
		/// </summary>
		public Nullable<short> dz_typ { get; set; }
		/// <summary>
		/// dz_opis is a string and may be null alongside the nullable value columns.
		/// </summary>
		public string dz_opis { get; set; }
		public Nullable<System.DateTime> dz_timestamp { get; set; }
		public Nullable<int> dz_ku_id { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_CustomerPointSelect stored procedure
	/// </summary>
	public class zzs_loy_CustomerPointSelect_Result
	{
		/// <summary>
		/// kp_id is required, and the remaining five columns are nullable.
		/// </summary>
		public int kp_id { get; set; }
		public Nullable<int> kp_kh_id { get; set; }
		public Nullable<int> kp_pu_id { get; set; }
		/// <summary>
		/// kp_punkty is Nullable&lt;long&gt;, wider than the int point columns. Narrowing it with
		/// an explicit int cast in the default unchecked context wraps: for example, 3000000000L
		/// becomes -1294967296.
		/// </summary>
		public Nullable<long> kp_punkty { get; set; }
		public Nullable<System.DateTime> kp_timestamp { get; set; }
		public Nullable<int> kp_ku_id { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_GetAllCard stored procedure
	/// </summary>
	public class zzs_loy_GetAllCard_Result
	{
		public int ca_id { get; set; }
		public string ca_number { get; set; }
		public string ca_name { get; set; }
		public System.DateTime ca_issuedat { get; set; }
		public Nullable<int> ca_type { get; set; }
		public Nullable<int> ca_obid { get; set; }
		public Nullable<int> ca_obtyp { get; set; }
		public int ca_graphicsid { get; set; }
		public byte[] ca_graphics { get; set; }
		public bool ca_active { get; set; }
		public Nullable<int> ca_us_idins { get; set; }
		public string ca_usnameins { get; set; }
		public Nullable<System.DateTime> ca_dateins { get; set; }
		public Nullable<int> ca_us_idupd { get; set; }
		public string ca_usnameupd { get; set; }
		public Nullable<System.DateTime> ca_dateupd { get; set; }
		public Nullable<System.DateTime> ca_timestamp { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_GetCardByCustomerId stored procedure
	/// </summary>
	public class zzs_loy_GetCardByCustomerId_Result
	{
		public int ca_id { get; set; }
		public string ca_number { get; set; }
		public string ca_name { get; set; }
		public System.DateTime ca_issuedat { get; set; }
		public Nullable<int> ca_type { get; set; }
		public Nullable<int> ca_obid { get; set; }
		public Nullable<int> ca_obtyp { get; set; }
		public int ca_graphicsid { get; set; }
		public byte[] ca_graphics { get; set; }
		public bool ca_active { get; set; }
		public Nullable<int> ca_us_idins { get; set; }
		public string ca_usnameins { get; set; }
		public Nullable<System.DateTime> ca_dateins { get; set; }
		public Nullable<int> ca_us_idupd { get; set; }
		public string ca_usnameupd { get; set; }
		public Nullable<System.DateTime> ca_dateupd { get; set; }
		public Nullable<System.DateTime> ca_timestamp { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_GetCustomerCard stored procedure
	/// </summary>
	public class zzs_loy_GetCustomerCard_Result
	{
		public int ca_id { get; set; }
		public string ca_number { get; set; }
		public string ca_name { get; set; }
		public System.DateTime ca_issuedat { get; set; }
		public Nullable<int> ca_type { get; set; }
		public Nullable<int> ca_obid { get; set; }
		public Nullable<int> ca_obtyp { get; set; }
		public int ca_graphicsid { get; set; }
		public byte[] ca_graphics { get; set; }
		public bool ca_active { get; set; }
		public Nullable<int> ca_us_idins { get; set; }
		public string ca_usnameins { get; set; }
		public Nullable<System.DateTime> ca_dateins { get; set; }
		public Nullable<int> ca_us_idupd { get; set; }
		public string ca_usnameupd { get; set; }
		public Nullable<System.DateTime> ca_dateupd { get; set; }
		public Nullable<System.DateTime> ca_timestamp { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_GetDataCard stored procedure
	/// </summary>
	public class zzs_loy_GetDataCard_Result
	{
		public int ca_id { get; set; }
		public string ca_number { get; set; }
		public string ca_name { get; set; }
		public System.DateTime ca_issuedat { get; set; }
		public Nullable<int> ca_type { get; set; }
		public Nullable<int> ca_obid { get; set; }
		public Nullable<int> ca_obtyp { get; set; }
		public int ca_graphicsid { get; set; }
		public byte[] ca_graphics { get; set; }
		public bool ca_active { get; set; }
		public Nullable<int> ca_us_idins { get; set; }
		public string ca_usnameins { get; set; }
		public Nullable<System.DateTime> ca_dateins { get; set; }
		public Nullable<int> ca_us_idupd { get; set; }
		public string ca_usnameupd { get; set; }
		public Nullable<System.DateTime> ca_dateupd { get; set; }
		public Nullable<System.DateTime> ca_timestamp { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_GetDocumentType stored procedure
	/// </summary>
	public class zzs_loy_GetDocumentType_Result
	{
		/// <summary>
		/// Both columns are non-nullable ints, so a result row with either value NULL cannot be
		/// read into this type.
		/// </summary>
		public int dok_Typ { get; set; }
		public int dok_Podtyp { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_GetPointsPrize stored procedure
	/// </summary>
	public class zzs_loy_GetPointsPrize_Result
	{
		/// <summary>
		/// Same eleven dz_ properties as zzs_loy_CorrectedPointSelect_Result, but the two are
		/// independent types.
		/// </summary>
		public int dz_id { get; set; }
		public Nullable<System.DateTime> dz_data { get; set; }
		public Nullable<int> dz_prl_id { get; set; }
		public Nullable<int> dz_kh_id { get; set; }
		public Nullable<int> dz_dok_id { get; set; }
		public Nullable<int> dz_pu_id { get; set; }
		public Nullable<int> dz_punkty { get; set; }
		public Nullable<short> dz_typ { get; set; }
		public string dz_opis { get; set; }
		public Nullable<System.DateTime> dz_timestamp { get; set; }
		public Nullable<int> dz_ku_id { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_GetRelationPolicyCustomer stored procedure
	/// </summary>
	public class zzs_loy_GetRelationPolicyCustomer_Result
	{
		/// <summary>
		/// All three pc_ columns are required ints, and there are no nullable members.
		/// </summary>
		public int pc_id { get; set; }
		public int pc_po_id { get; set; }
		public int pc_cu_id { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_PolicyProductGroupSave stored procedure
	/// </summary>
	public class zzs_loy_PolicyProductGroupSave_Result
	{
		/// <summary>
		/// Same two-property save result as zzs_loy_CardSave_Result, with the same nullable ID
		/// conversion rules.
		/// </summary>
		public Nullable<decimal> ID { get; set; }
		public Nullable<System.DateTime> DateInsert { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_PolicyProductLoad stored procedure
	/// </summary>
	public class zzs_loy_PolicyProductLoad_Result
	{
		/// <summary>
		/// pop_id is required. The other three columns pair a nullable object id with a nullable
		/// object type.
		/// </summary>
		public int pop_id { get; set; }
		public Nullable<int> pop_po_id { get; set; }
		public Nullable<int> pop_ob_id { get; set; }
		public Nullable<int> pop_obtyp { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_PolicyProductSave stored procedure
	/// </summary>
	public class zzs_loy_PolicyProductSave_Result
	{
		/// <summary>
		/// Another identical ID/DateInsert save result, kept as its own type.
		/// </summary>
		public Nullable<decimal> ID { get; set; }
		public Nullable<System.DateTime> DateInsert { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_PolicySave stored procedure
	/// </summary>
	public class zzs_loy_PolicySave_Result
	{
		/// <summary>
		/// The policy save result repeats the ID/DateInsert pair, and its ID converts to int under
		/// the same rules.
		/// </summary>
		public Nullable<decimal> ID { get; set; }
		public Nullable<System.DateTime> DateInsert { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_PoliticList stored procedure
	/// </summary>
	public class zzs_loy_PoliticList_Result
	{
		/// <summary>
		/// po_id is the single required column of a policy row.
		/// </summary>
		public int po_id { get; set; }
		public Nullable<int> po_prl_id { get; set; }
		public Nullable<int> po_tw_id { get; set; }
		public Nullable<int> po_grt_id { get; set; }
		/// <summary>
		/// Each Nullable&lt;bool&gt; flag here has three states. if (po_rodzaj) does not compile,
		/// and po_rodzaj == true is false for both false and null, so those two cases are not told
		/// apart that way.
		/// </summary>
		public Nullable<bool> po_rodzaj { get; set; }
		public string po_rodzajnazwa { get; set; }
		public Nullable<bool> po_cena { get; set; }
		public string po_cenanazwa { get; set; }
		/// <summary>
		/// po_wartosc and po_wartoscogr are independent Nullable&lt;decimal&gt; values. A lifted
		/// comparison between them is false when either is null.
		/// </summary>
		public Nullable<decimal> po_wartosc { get; set; }
		public Nullable<int> po_punkty { get; set; }
		public Nullable<bool> po_rodzajogr { get; set; }
		public string po_rodzajogrnazwa { get; set; }
		public Nullable<decimal> po_wartoscogr { get; set; }
		public Nullable<System.DateTime> po_timestamp { get; set; }
		/// <summary>
		/// po_sumpositions follows the same three-state Nullable&lt;bool&gt; rule as the other
		/// flags.
		/// </summary>
		public Nullable<bool> po_sumpositions { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_ProgramCategoryBonusGet stored procedure
	/// </summary>
	public class zzs_loy_ProgramCategoryBonusGet_Result
	{
		/// <summary>
		/// All four pk_ columns are required ints, so a NULL pk_bonus cannot be materialized here.
		/// </summary>
		public int pk_id { get; set; }
		public int pk_prl_id { get; set; }
		public int pk_kat_id { get; set; }
		public int pk_bonus { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_ProgramList stored procedure
	/// </summary>
	public class zzs_loy_ProgramList_Result
	{
		/// <summary>
		/// Same program shape as the all-program and program-to-calculate results, declared
		/// separately.
		/// </summary>
		public int prl_id { get; set; }
		public string prl_nazwa { get; set; }
		public string prl_symbol { get; set; }
		public string prl_opis { get; set; }
		public Nullable<short> prl_stan { get; set; }
		public Nullable<int> prl_mag_id { get; set; }
		public Nullable<int> prl_grk_id { get; set; }
		public Nullable<int> prl_ckh_id { get; set; }
		public Nullable<short> prl_pu_id { get; set; }
		public Nullable<short> prl_platnikodbiorca { get; set; }
		public Nullable<System.DateTime> prl_dataod { get; set; }
		public Nullable<System.DateTime> prl_datado { get; set; }
		public Nullable<short> prl_ograniczenietyp { get; set; }
		public string prl_ograniczenietypnazwa { get; set; }
		public Nullable<decimal> prl_wartoscdok { get; set; }
		public Nullable<int> prl_kategoriadok { get; set; }
		public Nullable<System.DateTime> prl_timestamp { get; set; }
		public Nullable<int> prl_latenessmax { get; set; }
		public Nullable<int> prl_latenessbonus { get; set; }
		public Nullable<short> prl_naliczpo { get; set; }
		public Nullable<int> prl_dnispoznienia { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_ProgramPointListByCustomerId stored procedure
	/// </summary>
	public class zzs_loy_ProgramPointListByCustomerId_Result
	{
		/// <summary>
		/// This zzs_loy version matches the zzs_loh class at the top property for property.
		/// </summary>
		public int pp_id { get; set; }
		public Nullable<int> pp_prl_id { get; set; }
		public Nullable<int> pp_kh_id { get; set; }
		public Nullable<int> pp_dok_id { get; set; }
		public Nullable<int> pp_pu_id { get; set; }
		public Nullable<int> pp_punkty { get; set; }
		public Nullable<int> pp_punktyPozostale { get; set; }
		public Nullable<System.DateTime> pp_timestamp { get; set; }
		public Nullable<int> pp_ku_id { get; set; }
		public Nullable<int> pp_typ { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_ProgramPointList stored procedure
	/// </summary>
	public class zzs_loy_ProgramPointList_Result
	{
		/// <summary>
		/// The point list repeats the ten pp_ properties, with pp_id as the only required column.
		/// </summary>
		public int pp_id { get; set; }
		public Nullable<int> pp_prl_id { get; set; }
		public Nullable<int> pp_kh_id { get; set; }
		public Nullable<int> pp_dok_id { get; set; }
		public Nullable<int> pp_pu_id { get; set; }
		public Nullable<int> pp_punkty { get; set; }
		public Nullable<int> pp_punktyPozostale { get; set; }
		public Nullable<System.DateTime> pp_timestamp { get; set; }
		public Nullable<int> pp_ku_id { get; set; }
		public Nullable<int> pp_typ { get; set; }
	}
	
	/// <summary>
	/// Result class for the zzs_loy_ProgramToCalculateList stored procedure
	/// </summary>
	public class zzs_loy_ProgramToCalculateList_Result
	{
		/// <summary>
		/// Same twenty-one program properties as zzs_loy_ProgramList_Result, with prl_id the only
		/// non-nullable column.
		/// </summary>
		public int prl_id { get; set; }
		public string prl_nazwa { get; set; }
		public string prl_symbol { get; set; }
		public string prl_opis { get; set; }
		public Nullable<short> prl_stan { get; set; }
		public Nullable<int> prl_mag_id { get; set; }
		public Nullable<int> prl_grk_id { get; set; }
		public Nullable<int> prl_ckh_id { get; set; }
		public Nullable<short> prl_pu_id { get; set; }
		public Nullable<short> prl_platnikodbiorca { get; set; }
		public Nullable<System.DateTime> prl_dataod { get; set; }
		public Nullable<System.DateTime> prl_datado { get; set; }
		public Nullable<short> prl_ograniczenietyp { get; set; }
		public string prl_ograniczenietypnazwa { get; set; }
		public Nullable<decimal> prl_wartoscdok { get; set; }
		public Nullable<int> prl_kategoriadok { get; set; }
		public Nullable<System.DateTime> prl_timestamp { get; set; }
		public Nullable<int> prl_latenessmax { get; set; }
		public Nullable<int> prl_latenessbonus { get; set; }
		public Nullable<short> prl_naliczpo { get; set; }
		/// <summary>
		/// prl_dnispoznienia, like the other trailing prl_ columns, is nullable.
		/// GetValueOrDefault() yields 0 when it is absent.
		/// </summary>
		public Nullable<int> prl_dnispoznienia { get; set; }
	}
}
