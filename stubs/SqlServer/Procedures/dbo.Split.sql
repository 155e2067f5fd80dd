-- Stands in for SQL Server's dbo.Split(@strString): a table-valued function, one row (column Item) per comma-separated item of
-- @strString, trimmed; empty items are left out. Used in FROM clauses and by the other procedures.
WITH RECURSIVE parts(Item, Rest) AS (
    SELECT '', @strString || ','
    UNION ALL
    SELECT trim(substr(Rest, 1, instr(Rest, ',') - 1)), substr(Rest, instr(Rest, ',') + 1)
    FROM parts WHERE Rest <> ''
)
SELECT Item FROM parts WHERE Item <> ''
