-- elmeTia product library: procedures over the host's product tables (PostgreSQL functions, schema dbo).
set search_path = dbo, public;

-- the main warehouse, else the first one
create or replace function fn_pro_getfirstwarehouseid() returns integer language sql stable as $$
  select mag_id from sl_magazyn order by mag_glowny desc, mag_id limit 1 $$;

-- units of measure (type 1 = the product's base unit, 2 = additional unit)
create or replace function sp_pro_unitofmeasureload() returns table (type integer, productid integer, uom text, id integer, converter numeric) language sql stable as $$
  select case when j.jm_idjednmiary = t.tw_jednmiary then 1 else 2 end, j.jm_idtowar, j.jm_idjednmiary, j.jm_id, j.jm_przelicznik
  from tw_jednmiary j join tw__towar t on t.tw_id = j.jm_idtowar order by j.jm_idtowar, j.jm_przelicznik, j.jm_id $$;

create or replace function sp_pro_productunitofmeasureload(pr_id integer) returns table (type integer, productid integer, uom text, id integer, converter numeric) language sql stable as $$
  select * from sp_pro_unitofmeasureload() u where u.productid = $1 $$;

-- product groups; 0 gives the "all" row (id 0) and every group
create or replace function sp_pro_groupdictionaryload(groupid integer) returns table (id integer, name text) language sql stable as $$
  select 0, '(wszystkie)' where coalesce($1, 0) = 0
  union all (select grt_id, grt_nazwa from sl_grupatw where coalesce($1, 0) in (0, grt_id) order by grt_nazwa) $$;

-- product attributes; 0 gives the "any" row (id 0) first and every attribute
create or replace function sp_pro_attributedictionaryload(attributeid integer) returns table (id integer, name text) language sql stable as $$
  select 0, '(dowolna)' where coalesce($1, 0) = 0
  union all (select ctw_id, ctw_nazwa from sl_cechatw where coalesce($1, 0) in (0, ctw_id) order by ctw_nazwa) $$;

create or replace function sp_pro_attributedictionaryloadbyname(attributename text) returns table (id integer, name text) language sql stable as $$
  select ctw_id, ctw_nazwa from sl_cechatw where ctw_nazwa = $1 order by ctw_id $$;

-- product-attribute links; 0 means no filter
create or replace function sp_pro_attributeload(cht_idtowar integer, cht_idcecha integer) returns table (cht_id integer, cht_idtowar integer, cht_idcecha integer) language sql stable as $$
  select c.cht_id, c.cht_idtowar, c.cht_idcecha from tw_cechatw c
  where coalesce($1, 0) in (0, c.cht_idtowar) and coalesce($2, 0) in (0, c.cht_idcecha) order by c.cht_idtowar, c.cht_idcecha $$;

-- products with the basic or an additional barcode
create or replace function sp_pro_productbybarcode(tw_barcode text) returns table (tw_id integer) language sql stable as $$
  select t.tw_id from tw__towar t where not t.tw_usuniety and (t.tw_podstkodkresk = $1 or exists (select 1 from tw_kodkreskowy k where k.kk_idtowar = t.tw_id and k.kk_kod = $1))
  order by t.tw_id $$;

-- products with prices and the stock of one warehouse (0 = the first warehouse); 0 or '' means no filter;
-- statetype 1 zero, 2 non-zero, 3 below minimum, 4 above minimum; status 0 active, 1 blocked, 2 any
create or replace function sp_pro_productload(id integer, type integer, attributeid integer, categoryid integer, warehouseid integer, statetype integer,
  status integer, attributeidset text, categoryidset text, typecollection text)
returns table (tw_id integer, tw_zablokowany boolean, tw_rodzaj integer, tw_symbol text, tw_nazwa text, tw_opis text, tw_dostsymbol text, tw_urznazwa text,
  tw_podstkodkresk text, tw_pole1 text, tw_pole2 text, tw_pole3 text, tw_pole4 text, tw_pole5 text, tw_pole6 text, tw_pole7 text, tw_pole8 text, tw_uwagi text,
  tw_idgrupa integer, tw_idproducenta integer,
  tc_cenanetto0 numeric, tc_cenanetto1 numeric, tc_cenanetto2 numeric, tc_cenanetto3 numeric, tc_cenanetto4 numeric, tc_cenanetto5 numeric,
  tc_cenanetto6 numeric, tc_cenanetto7 numeric, tc_cenanetto8 numeric, tc_cenanetto9 numeric, tc_cenanetto10 numeric,
  tc_cenabrutto0 numeric, tc_cenabrutto1 numeric, tc_cenabrutto2 numeric, tc_cenabrutto3 numeric, tc_cenabrutto4 numeric, tc_cenabrutto5 numeric,
  tc_cenabrutto6 numeric, tc_cenabrutto7 numeric, tc_cenabrutto8 numeric, tc_cenabrutto9 numeric, tc_cenabrutto10 numeric,
  tw_pkwiu text, tw_sww text, st_stan numeric, st_stanrez numeric, st_standost numeric, st_magid integer, tw_idvatsp integer, tw_idvatzak integer, tw_jednmiary text, tw_masa numeric)
language sql stable as $$
  select t.tw_id, t.tw_zablokowany, t.tw_rodzaj, t.tw_symbol, t.tw_nazwa, t.tw_opis, t.tw_dostsymbol, t.tw_urznazwa, t.tw_podstkodkresk,
    t.tw_pole1, t.tw_pole2, t.tw_pole3, t.tw_pole4, t.tw_pole5, t.tw_pole6, t.tw_pole7, t.tw_pole8, t.tw_uwagi, t.tw_idgrupa, t.tw_idproducenta,
    c.tc_cenanetto0, c.tc_cenanetto1, c.tc_cenanetto2, c.tc_cenanetto3, c.tc_cenanetto4, c.tc_cenanetto5, c.tc_cenanetto6, c.tc_cenanetto7, c.tc_cenanetto8, c.tc_cenanetto9, c.tc_cenanetto10,
    c.tc_cenabrutto0, c.tc_cenabrutto1, c.tc_cenabrutto2, c.tc_cenabrutto3, c.tc_cenabrutto4, c.tc_cenabrutto5, c.tc_cenabrutto6, c.tc_cenabrutto7, c.tc_cenabrutto8, c.tc_cenabrutto9, c.tc_cenabrutto10,
    t.tw_pkwiu, t.tw_sww, s.st_stan, s.st_stanrez, s.st_stan - s.st_stanrez, w.mag_id, t.tw_idvatsp, t.tw_idvatzak, t.tw_jednmiary, t.tw_masa
  from tw__towar t
  cross join (select coalesce(nullif($5, 0), fn_pro_getfirstwarehouseid()) mag_id) w
  left join tw_cena c on c.tc_idtowar = t.tw_id
  left join tw_stan s on s.st_towid = t.tw_id and s.st_magid = w.mag_id
  where not t.tw_usuniety
    and coalesce($1, 0) in (0, t.tw_id)
    and (coalesce($2, 0) = 0 or t.tw_rodzaj & $2 <> 0)
    and (coalesce($10, '') = '' or t.tw_rodzaj = any (string_to_array($10, ',')::int[]))
    and coalesce($4, 0) in (0, t.tw_idgrupa)
    and (coalesce($9, '') = '' or t.tw_idgrupa = any (string_to_array($9, ',')::int[]))
    and (coalesce($3, 0) = 0 or exists (select 1 from tw_cechatw a where a.cht_idtowar = t.tw_id and a.cht_idcecha = $3))
    and (coalesce($8, '') = '' or exists (select 1 from tw_cechatw a where a.cht_idtowar = t.tw_id and a.cht_idcecha = any (string_to_array($8, ',')::int[])))
    and case coalesce($6, 0) when 1 then coalesce(s.st_stan, 0) = 0 when 2 then coalesce(s.st_stan, 0) <> 0
      when 3 then coalesce(s.st_stan, 0) < s.st_stanmin when 4 then coalesce(s.st_stan, 0) > s.st_stanmin else true end
    and case coalesce($7, 2) when 0 then not t.tw_zablokowany when 1 then t.tw_zablokowany else true end
  order by t.tw_symbol $$;

-- price levels
create or replace function sp_pro_productpricelevel() returns table (id integer, pricename text, markup numeric, currency text) language sql stable as $$
  select pc_id, pc_nazwa, pc_narzut, pc_waluta from tw_poziomcen order by pc_id $$;

-- product images; 0 means no filter; ismain 0 additional, 1 main, 2 all
create or replace function sp_pro_imageload(id integer, productid integer, ismain integer) returns table (zd_id integer, zd_idtowar integer, zd_zdjecie bytea, zd_glowne boolean, zd_crc integer)
language sql stable as $$
  select z.zd_id, z.zd_idtowar, z.zd_zdjecie, z.zd_glowne, z.zd_crc from tw_zdjecietw z
  where coalesce($1, 0) in (0, z.zd_id) and coalesce($2, 0) in (0, z.zd_idtowar) and (coalesce($3, 2) = 2 or z.zd_glowne = ($3 = 1))
  order by z.zd_idtowar, z.zd_glowne desc, z.zd_id $$;

-- product picker search: words of search in symbol, name or barcode (all words when warand, else any);
-- stzero shows products out of stock in warehouse magid, rezerw counts stock less reservations; count 0 = no limit
create or replace function spxtwewid_select(search text, count integer, magid integer, stzero boolean, rezerw boolean, warand boolean)
returns table (tw_id integer, tw_symbol text, tw_nazwa text, tw_desc text, rank integer) language sql stable as $$
  select t.tw_id, t.tw_symbol, t.tw_nazwa, t.tw_opis,
    case when t.tw_symbol ilike coalesce($1, '') || '%' then 1 when t.tw_nazwa ilike coalesce($1, '') || '%' then 2 else 3 end
  from tw__towar t left join tw_stan s on s.st_towid = t.tw_id and s.st_magid = $3
  where not t.tw_usuniety and not t.tw_zablokowany
    and (coalesce($4, true) or t.tw_rodzaj = 2 or coalesce(s.st_stan - case when $5 then s.st_stanrez else 0 end, 0) > 0)
    and (select case when $6 then bool_and(m) else bool_or(m) end from (select concat_ws(' ', t.tw_symbol, t.tw_nazwa, t.tw_podstkodkresk) ilike '%' || w || '%' m
      from unnest(string_to_array(trim(coalesce($1, '')), ' ')) w where w <> '') x) is not false
  order by 5, t.tw_symbol limit nullif($2, 0) $$;
