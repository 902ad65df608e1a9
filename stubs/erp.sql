-- Stand-in for the Oracle ERP database that the workflow records its decisions in: the requisitions
-- table and the stored procedures the workflow calls, on PostgreSQL. Npgsql passes the parameter names
-- quoted, so they are declared quoted and upper case. Safe to load twice.
CREATE TABLE IF NOT EXISTS requisitions (
    id integer PRIMARY KEY,
    description varchar(200),
    is_approved integer,
    username varchar(30),
    note varchar(200),
    assigned_user varchar(100)
);

INSERT INTO requisitions (id, description) VALUES
    (1001, 'Turbine spare parts'),
    (1002, 'Boiler feed pump seals'),
    (1003, 'Cooling tower fan motor')
ON CONFLICT (id) DO NOTHING;

CREATE OR REPLACE PROCEDURE wfl_requisitions_update("P_ID" varchar, "P_IS_APPROVED" varchar, "P_NOTE" varchar, "P_USERNAME" varchar)
LANGUAGE sql AS $$
    UPDATE requisitions SET is_approved = "P_IS_APPROVED"::integer, username = "P_USERNAME", note = "P_NOTE"
    WHERE id = "P_ID"::integer;
$$;

CREATE OR REPLACE PROCEDURE wfl_requisitions_assignment("P_ASSIGNED_USER" varchar, "P_ID" varchar)
LANGUAGE sql AS $$
    UPDATE requisitions SET assigned_user = "P_ASSIGNED_USER" WHERE id = "P_ID"::integer;
$$;
