-- Program lojalnościowy: the procedures that read the InsERT GT host tables (PostgreSQL, schema dbo).
set search_path = dbo, public;

-- cards of a customer: its own and its workers' (ca_obtyp 7)
create function zzs_loy_cardbycustomerlist(customerid int) returns setof zzs_loy_card language sql stable as $$
  select c.* from zzs_loy_card c where (c.ca_obtyp is distinct from 7 and c.ca_obid = $1)
    or (c.ca_obtyp = 7 and c.ca_obid in (select w.pk_id from kh_pracownik w where w.pk_idkh = $1)) order by c.ca_number $$;
-- the card's owner: the customer, and for a worker's card the worker and the worker's customer
create function cardownerdataget(ca_number text) returns table (cardid int, cardnumber text, customerid int, employeeid int, employeename text, ownertype int)
language sql stable as $$
  select c.ca_id, c.ca_number, case when c.ca_obtyp = 7 then w.pk_idkh else c.ca_obid end, w.pk_id, concat_ws(' ', w.pk_imie, w.pk_nazwisko), c.ca_obtyp
  from zzs_loy_card c left join kh_pracownik w on c.ca_obtyp = 7 and w.pk_id = c.ca_obid where c.ca_number = $1 $$;

-- programs that apply to a document: date within the program's period, its warehouse, the customer's group and attribute,
-- the minimum document value when the program has a constraint (not for returns); getactive: only active programs (prl_stan 1)
create function zzs_loy_programtocalculatelist(documentdate timestamp, documentvalue numeric, isreturn boolean, warehouseid int, customerid int, getactive boolean)
returns setof zzs_loy_program language sql stable as $$
  select p.* from zzs_loy_program p
  where (not coalesce($6, false) or p.prl_stan = 1)
    and ($1 is null or $1::date between coalesce(p.prl_dataod::date, $1::date) and coalesce(p.prl_datado::date, $1::date))
    and coalesce(p.prl_mag_id, 0) in (0, coalesce($4, 0))
    and (coalesce(p.prl_grk_id, 0) = 0 or exists (select 1 from kh__kontrahent k where k.kh_id = $5 and k.kh_idgrupa = p.prl_grk_id))
    and (coalesce(p.prl_ckh_id, 0) = 0 or exists (select 1 from kh_cechakh k where k.ck_idkhnt = $5 and k.ck_idcecha = p.prl_ckh_id))
    and (coalesce($3, false) or coalesce(p.prl_ograniczenietyp, 0) = 0 or coalesce($2, 0) >= coalesce(p.prl_wartoscdok, 0))
  order by p.prl_id $$;
create function zzs_loy_allprogramtocalculatelist(documentdate timestamp, documentvalue numeric, isreturn boolean, warehouseid int, customerid int)
returns setof zzs_loy_program language sql stable as $$
  select * from zzs_loy_programtocalculatelist($1, $2, $3, $4, $5, false) $$;

-- documents
create function zzs_loy_getdocumenttype(pp_dok_id int) returns table (dok_typ int, dok_podtyp int) language sql stable as $$
  select d.dok_typ, d.dok_podtyp from dok__dokument d where d.dok_id = $1 $$;
-- the named receipt (dok_typ 21, dok_podtyp 2) the document was issued to
create function getpersonalreceiptid(dokid int) returns setof int language sql stable as $$
  select r.dok_id from dok__dokument d join dok__dokument r on r.dok_id = d.dok_dodokid where d.dok_id = $1 and r.dok_typ = 21 and r.dok_podtyp = 2 $$;
create function zzs_loh_pobierzkategoriedokumentow() returns table (kat_id int, kat_nazwa text) language sql stable as $$
  select k.kat_id, k.kat_nazwa from sl_kategoria k order by k.kat_nazwa $$;
-- the program editor's lists: warehouses, customer groups and customer attributes
create function zzs_loh_pobierzmagazyny() returns table (id int, name text) language sql stable as $$
  select m.mag_id, m.mag_nazwa from sl_magazyn m order by m.mag_nazwa $$;
create function zzs_loh_pobierzgrupykontrahentow() returns table (id int, name text) language sql stable as $$
  select g.grk_id, g.grk_nazwa from sl_grupakh g order by g.grk_nazwa $$;
create function zzs_loh_pobierzcechykontrahentow() returns table (id int, name text) language sql stable as $$
  select c.ckh_id, c.ckh_nazwa from sl_cechakh c order by c.ckh_nazwa $$;

-- own fields: the pw_dane text column of the own field named name for objects of type objtype
create function zzs_loy_ownfieldcolumn(name text, objtype int) returns text language sql stable as $$
  select lower(f.pwp_pole) from pw_pole f where f.pwp_nazwa = $1 and f.pwp_typobiektu = $2 and lower(f.pwp_pole) ~ '^pwd_tekst(0[1-9]|10)$' order by f.pwp_id limit 1 $$;
-- how many other objects of the type hold the card number in the own field
create function zzs_loh_checkassignedcardexists(pp_own_field_value text, pp_own_field_name text, pp_object_type int, pp_object_id int) returns int language sql stable as $$
  select count(*)::int from pw_dane d where d.pwd_typobiektu = $3 and d.pwd_idobiektu <> coalesce($4, 0) and to_jsonb(d) ->> zzs_loy_ownfieldcolumn($2, $3) = $1 $$;
create function zzs_loy_getrelationdocumentsid(pp_own_field_value text, pp_own_field_name text, pp_object_type int, pp_object_id int) returns setof int language sql stable as $$
  select d.pwd_idobiektu from pw_dane d where d.pwd_typobiektu = $3 and d.pwd_idobiektu = $4 and to_jsonb(d) ->> zzs_loy_ownfieldcolumn($2, $3) = $1 $$;
create function zzs_loy_getdocumentbycardnumber(pp_own_field_card_number text, pp_own_field_name text, pp_object_type int) returns setof int language sql stable as $$
  select d.pwd_idobiektu from pw_dane d where d.pwd_typobiektu = $3 and to_jsonb(d) ->> zzs_loy_ownfieldcolumn($2, $3) = $1 order by d.pwd_idobiektu $$;
create function zzs_loy_updatedocumentnumbercard(pp_own_field_old_value text, pp_own_field_new_value text, pp_own_field_name text, pp_object_type int) returns void
language plpgsql as $$
declare c text := zzs_loy_ownfieldcolumn($3, $4);
begin
  if c is not null then execute format('update pw_dane set %I = $1 where pwd_typobiektu = $2 and %I = $3', c, c) using $2, $4, $1; end if;
end $$;
-- writes the value into the own-field column pwp_pole (e.g. pwd_Tekst01) of the object, adding its pw_dane row if missing
create function saveextendedfieldvalue(pwd_idobiektu int, pwp_typobiektu int, pwp_pole text, value text) returns void language plpgsql as $$
declare c text := (select lower(f.pwp_pole) from pw_pole f where f.pwp_typobiektu = $2 and lower(f.pwp_pole) = lower($3) and lower(f.pwp_pole) ~ '^pwd_tekst(0[1-9]|10)$' limit 1);
begin
  if c is null then raise exception 'Pole własne % nie jest zdefiniowane dla obiektów typu %', $3, $2; end if;
  execute format('insert into pw_dane (pwd_idobiektu, pwd_typobiektu, %I) values ($1, $2, $3) on conflict (pwd_idobiektu, pwd_typobiektu) do update set %I = excluded.%I', c, c, c)
    using $1, $2, $4;
end $$;

-- products and product groups for policies; lists are comma-separated ids, '' = no filter; type = product kind flags (0 = any)
-- loy_ExcludeProductsAndGroupsSelectedOnOtherPolicy as the settings save it: the latest stored value, else the default
create function zzs_loy_excludeotherpolicies() returns boolean language sql stable as $$
  select coalesce((select lower(coalesce(v.pv_value, p.par_defaultvalue)) = 'true' from par_parameter p left join par_parametervalue v on v.pv_par_id = p.par_id
    where p.par_name = 'loy_ExcludeProductsAndGroupsSelectedOnOtherPolicy' order by coalesce(v.pv_dateupd, v.pv_dateins) desc nulls last limit 1), false) $$;
create function getproductgroupid(pr_id int) returns int language sql stable as $$
  select coalesce((select t.tw_idgrupa from tw__towar t where t.tw_id = $1), 0) $$;
create function getproductselectlist(programid int, policyid int, type int, groupides text, attributeides text)
returns table (id int, symbol text, name text, groupid int, groupname text) language sql stable as $$
  select t.tw_id, t.tw_symbol, t.tw_nazwa, coalesce(t.tw_idgrupa, 0), g.grt_nazwa from tw__towar t left join sl_grupatw g on g.grt_id = t.tw_idgrupa
  where not t.tw_usuniety and not t.tw_zablokowany and (coalesce($3, 0) = 0 or t.tw_rodzaj & $3 <> 0)
    and (coalesce($4, '') = '' or t.tw_idgrupa = any (string_to_array($4, ',')::int[]))
    and (coalesce($5, '') = '' or exists (select 1 from tw_cechatw c where c.cht_idtowar = t.tw_id and c.cht_idcecha = any (string_to_array($5, ',')::int[])))
    and not (zzs_loy_excludeotherpolicies() and exists (select 1 from zzs_loy_policyproduct pp join zzs_loy_policy po on po.po_id = pp.pop_po_id
      where po.po_prl_id = $1 and po.po_id <> coalesce($2, 0) and pp.pop_obtyp = 1 and pp.pop_ob_id = t.tw_id))
  order by t.tw_symbol $$;
create function getpolicyproductlist(policyid int, productides text) returns table (id int, symbol text, name text, groupid int, groupname text) language sql stable as $$
  select t.tw_id, t.tw_symbol, t.tw_nazwa, coalesce(t.tw_idgrupa, 0), g.grt_nazwa from tw__towar t left join sl_grupatw g on g.grt_id = t.tw_idgrupa
  where t.tw_id = any (string_to_array(nullif($2, ''), ',')::int[]) order by t.tw_symbol $$;
create function getproductgroupselectlist(programid int, policyid int) returns table (id int, name text) language sql stable as $$
  select g.grt_id, g.grt_nazwa from sl_grupatw g
  where not (zzs_loy_excludeotherpolicies() and exists (select 1 from zzs_loy_policyproductgroup pg join zzs_loy_policy po on po.po_id = pg.popg_po_id
    where po.po_prl_id = $1 and po.po_id <> coalesce($2, 0) and pg.popg_pg_id = g.grt_id))
  order by g.grt_nazwa $$;
-- the host's customers to choose for a policy (the policy dialog's customers criterion)
create function zzs_loy_customerlist() returns table (id int, name text) language sql stable as $$
  select k.kh_id, coalesce(a.adr_nazwa, k.kh_symbol) from kh__kontrahent k left join adr__ewid a on a.adr_idobiektu = k.kh_id and a.adr_typadresu = 1
  order by 2 $$;
