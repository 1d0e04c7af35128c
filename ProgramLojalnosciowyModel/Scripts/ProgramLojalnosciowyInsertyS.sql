-- Program lojalnościowy: seed rows (point pools).
set search_path = dbo, public;
insert into zzs_loy_pool (pu_nazwa) values ('Pula podstawowa'), ('Pula promocyjna') on conflict (pu_nazwa) do nothing;
