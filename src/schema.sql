-- The database in its plainest working form. Where the Jet provider is missing, its stand-in
-- (stubs/OleDb) makes data.mdb beside the program from this file when the file is missing.
-- Queries holds the named queries that tblUser and tblProjects run as stored procedures, each
-- taking its parameters by the names the code gives them.
CREATE TABLE tblUser (ID INTEGER PRIMARY KEY AUTOINCREMENT, Email TEXT, [Password] TEXT, Channels TEXT);
CREATE TABLE tblProjects (ID INTEGER PRIMARY KEY AUTOINCREMENT, Project TEXT, DateAdded TEXT);
CREATE TABLE tblProjectEntries (ID INTEGER PRIMARY KEY AUTOINCREMENT, ProjectID INTEGER REFERENCES tblProjects (ID),
    DateAdded TEXT, Keyword TEXT, EventURL TEXT, [Rank] INTEGER, RankDate TEXT);
CREATE TABLE Queries (Name TEXT PRIMARY KEY, Sql TEXT);
INSERT INTO Queries (Name, Sql) VALUES
('tblUser_GetAll', 'SELECT ID, Email, ''********'' AS Mask, [Password], Channels FROM tblUser ORDER BY ID'),
('tblUser_Delete', 'DELETE FROM tblUser WHERE ID = @ID'),
('tblUser_DeleteAll', 'DELETE FROM tblUser'),
('tblUser_DeleteByEmail', 'DELETE FROM tblUser WHERE Email = @Email'),
('tblUser_GetByEmail', 'SELECT * FROM tblUser WHERE Email = @Email'),
('tblUser_GetByID', 'SELECT * FROM tblUser WHERE ID = @ID'),
('tblUser_DeleteByPassword', 'DELETE FROM tblUser WHERE [Password] = @Password'),
('tblUser_GetByPassword', 'SELECT * FROM tblUser WHERE [Password] = @Password'),
('tblUser_Save', 'INSERT INTO tblUser (Email, [Password]) VALUES (@Email, @Password)'),
('tblUser_Update', 'UPDATE tblUser SET Email = @Email, [Password] = @Password WHERE ID = @ID'),
('tblProjects_GetAll', 'SELECT ID, Project FROM tblProjects ORDER BY Project'),
('tblProjects_Delete', 'DELETE FROM tblProjectEntries WHERE ProjectID = @ID; DELETE FROM tblProjects WHERE ID = @ID'),
('tblProjects_DeleteAll', 'DELETE FROM tblProjectEntries; DELETE FROM tblProjects'),
('tblProjects_DeleteByProjectName', 'DELETE FROM tblProjectEntries WHERE ProjectID IN (SELECT ID FROM tblProjects WHERE Project = @Project); DELETE FROM tblProjects WHERE Project = @Project'),
('tblProjects_GetByProjectName', 'SELECT * FROM tblProjects WHERE Project = @ProjectName'),
('tblProjects_GetByID', 'SELECT * FROM tblProjects WHERE ID = @ID'),
('tblProjects_GetEntriesByID', 'SELECT ID, DateAdded, Keyword, EventURL, [Rank], RankDate FROM tblProjectEntries WHERE ProjectID = @ProjectID ORDER BY ID'),
('tblProjects_Add', 'INSERT INTO tblProjects (Project, DateAdded) VALUES (@Project, @DateAdded)'),
('tblProjects_AddEntry', 'INSERT INTO tblProjectEntries (ProjectID, DateAdded, Keyword, EventURL) VALUES (@ProjectId, @DateAdded, @Keyword, @EventURL)'),
('tblProjects_Update', 'UPDATE tblProjects SET Project = @Project WHERE ID = @ID'),
('tblProjects_UpdateEntryEventUrl', 'UPDATE tblProjectEntries SET EventURL = @EventURL WHERE ID = @ID'),
('tblProjects_UpdateEntryRank', 'UPDATE tblProjectEntries SET [Rank] = @Rank, RankDate = @RankDate WHERE ID = @ID');
