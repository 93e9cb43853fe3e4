-- Stand-in for SQL Server built-ins the services' T-SQL uses, loaded before the schema. The rest of
-- the dialect is rewritten by TSql.cs on its way (TOP, [names], ISNULL, CONVERT, exec, ...).

create domain datetime as timestamp(3);

create function getdate() returns timestamp language sql stable as 'select localtimestamp';

-- LEN ignores trailing blanks
create function len(text) returns int language sql immutable as 'select length(rtrim($1))';

-- STR(x[, length[, decimals]]): right-aligned in 10 characters by default
create function str(float8, int default 10, int default 0) returns text language sql immutable
    as 'select lpad(round($1::numeric, $3)::text, $2)';

create function stuff(text, int, int, text) returns text language sql immutable
    as 'select overlay($1 placing $4 from $2 for $3)';

create function round(float8, int) returns float8 language sql immutable
    as 'select round($1::numeric, $2)::float8';

-- DATEDIFF(unit, a, b) counts unit boundaries crossed; TSql quotes the unit
create function datediff(text, timestamp, timestamp) returns int language sql immutable as $$
    select (case lower($1)
        when 'year' then extract(year from $3) - extract(year from $2)
        when 'month' then (extract(year from $3) - extract(year from $2)) * 12 + extract(month from $3) - extract(month from $2)
        when 'day' then $3::date - $2::date
        else extract(epoch from date_trunc(lower($1), $3) - date_trunc(lower($1), $2))
            / case lower($1) when 'hour' then 3600 when 'minute' then 60 else 1 end
    end)::int $$;

-- T-SQL string concatenation
create operator + (leftarg = text, rightarg = text, function = textcat);

-- SET IDENTITY_INSERT t OFF: moves the table's sequences past the ids written
create function identity_sync(t text) returns void language plpgsql as $$
declare c record;
begin
    for c in select attname, pg_get_serial_sequence(t, attname) seq from pg_attribute
            where attrelid = t::regclass and attnum > 0 and not attisdropped
              and pg_get_serial_sequence(t, attname) is not null loop
        execute format('select setval(%L, coalesce((select max(%I) from %s), 0) + 1, false)', c.seq, c.attname, t);
    end loop;
end $$;

-- catalog names read by the backup job (SSystem.DoGhost)
create view sysobjects as
    select c.relname::varchar as name, 'U'::varchar as xtype, c.oid as id
    from pg_class c join pg_namespace n on n.oid = c.relnamespace
    where n.nspname = 'public' and c.relkind = 'r';

create function object_id(text) returns oid language sql stable as 'select to_regclass($1)::oid';

create schema sys;
create view sys.columns as
    select a.attrelid as object_id, a.attname::varchar as name, a.attnum as column_id,
        pg_get_serial_sequence(a.attrelid::regclass::text, a.attname) is not null as is_identity,
        a.atttypid as system_type_id, not a.attnotnull as is_nullable
    from pg_attribute a
    where a.attnum > 0 and not a.attisdropped;
