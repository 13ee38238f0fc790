-- The languages database that the program's start hands to xlate.Initialize (the file RWMain names in
-- the common folder): the table StringTable with the key, the caller that first asked for it, the
-- English text and one column per language (SQLite dialect, the file format under the VistaDB
-- stand-in). It starts empty: xlate adds each string it is asked for, for the translators.

CREATE TABLE IF NOT EXISTS [StringTable] (
    [KeyString] NVARCHAR(255),
    [CalledBy] NVARCHAR(255),
    [en] NVARCHAR(255),
    [de] NVARCHAR(255),
    [fr] NVARCHAR(255)
);

CREATE INDEX IF NOT EXISTS [Strings] ON [StringTable] ([KeyString]);
