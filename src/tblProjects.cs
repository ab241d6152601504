using System;
using System.Data;

/// <summary>
/// tblProjects table business code
/// </summary>
public class tblProjects
{
    private const string DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";

    /// <summary>
    /// get all
    /// </summary>
    /// <returns></returns>
    public DataTable GetAll()
    {
        return DataAccessLayer.getData("tblProjects_GetAll").data;
    }

    /// <summary>
    /// delete by id
    /// </summary>
    /// <param name="ID"></param>
    public void Delete(long ID)
    {
        Parameters p = new Parameters();
        p.AddParameter("@ID", ID);
        DataAccessLayer.Response response = DataAccessLayer.ExecuteNonQuery("tblProjects_Delete", p);

        if (! response.IsSuccessful)
        {
            throw new Exception(response.ExceptionMessage);
        }
    }

    /// <summary>
    /// clear 
    /// </summary>
    public void DeleteAll()
    {
        DataAccessLayer.Response response = DataAccessLayer.ExecuteNonQuery("tblProjects_DeleteAll");

        if (! response.IsSuccessful)
        {
            throw new Exception(response.ExceptionMessage);
        }
    }

    /// <summary>
    /// delete by project name
    /// </summary>
    /// <param name="Project"></param>
    public void DeleteByProject(string Project)
    {
        Parameters p = new Parameters();
        p.AddParameter("@Project", Project);
        DataAccessLayer.Response response = DataAccessLayer.ExecuteNonQuery("tblProjects_DeleteByProjectName", p);

        if (! response.IsSuccessful)
        {
            throw new Exception(response.ExceptionMessage);
        }
    }


    /// <summary>
    /// get projects by project name
    /// </summary>
    /// <param name="Project"></param>
    /// <returns></returns>
    public DataTable GetByProjectName(string Project)
    {
        Parameters p = new Parameters();
        p.AddParameter("@ProjectName", Project);

        return DataAccessLayer.getData("tblProjects_GetByProjectName", p).data;
    }

    /// <summary>
    /// get projects by ID
    /// </summary>
    /// <param name="ID"></param>
    /// <returns></returns>
    public DataTable GetByID(string ID)
    {
        Parameters p = new Parameters();
        p.AddParameter("@ID", ID);

        return DataAccessLayer.getData("tblProjects_GetByID", p).data;
    }


    /// <summary>
    /// get projects entries by id
    /// </summary>
    /// <param name="ID"></param>
    /// <returns></returns>
    public DataTable GetProjectEntriesByID(int ID)
    {
        Parameters p = new Parameters();
        p.AddParameter("@ProjectID", ID);
        return DataAccessLayer.getData("tblProjects_GetEntriesByID", p).data;
    }



    /// <summary>
    /// Add new record
    /// </summary>
    /// <param name="Project"></param>
    public void Add(string Project)
    {
        Parameters p = new Parameters();
        p.AddParameter("@Project", Project);
        p.AddParameter("@DateAdded", DateTime.Now.ToString(DATE_FORMAT));

        DataAccessLayer.Response response = DataAccessLayer.ExecuteNonQuery("tblProjects_Add", p);

        if (! response.IsSuccessful)
        {
            throw new Exception(response.ExceptionMessage);
        }
    }

    /// <summary>
    /// add entry
    /// </summary>
    /// <param name="ProjectId"></param>
    /// <param name="Keyword"></param>
    /// <param name="EventURL"></param>
    public void AddEntry(int ProjectId, string Keyword, string EventURL)
    {
        Parameters p = new Parameters();
        p.AddParameter("@ProjectId", ProjectId);
        p.AddParameter("@DateAdded", DateTime.Now.ToString(DATE_FORMAT) );
        p.AddParameter("@Keyword", Keyword);
        p.AddParameter("@EventURL", EventURL);

        DataAccessLayer.Response response = DataAccessLayer.ExecuteNonQuery("tblProjects_AddEntry", p);

        if (! response.IsSuccessful)
        {
            throw new Exception(response.ExceptionMessage);
        }
    }

    /// <summary>
    /// update record
    /// </summary>
    /// <param name="ID"></param>
    /// <param name="ProjectName"></param>
    public void Update(int ID, string ProjectName)
    {
        Parameters p = new Parameters();
        p.AddParameter("@Project", ProjectName);
        p.AddParameter("@ID", ID);
       

        DataAccessLayer.Response response = DataAccessLayer.ExecuteNonQuery("tblProjects_Update", p);

        if (! response.IsSuccessful)
        {
            throw new Exception(response.ExceptionMessage);
        }
    }

    /// <summary>
    /// update Entry EventURL
    /// </summary>
    /// <param name="ID"></param>
    /// <param name="EventURL"></param>
    public void UpdateEntryEventURL(int ID, string EventURL)
    {
        Parameters p = new Parameters();
        p.AddParameter("@EventURL", EventURL);
        p.AddParameter("@ID", ID);

        DataAccessLayer.Response response = DataAccessLayer.ExecuteNonQuery("tblProjects_UpdateEntryEventUrl", p);

        if (! response.IsSuccessful)
        {
            throw new Exception(response.ExceptionMessage);
        }
    }

    /// <summary>
    /// update Entry Rank
    /// </summary>
    /// <param name="ID"></param>
    /// <param name="Rank"></param>
    public void UpdateEntryRank(int ID, int Rank)
    {
        Parameters p = new Parameters();
        p.AddParameter("@Rank", Rank);
        p.AddParameter("@RankDate", DateTime.Now.ToString(DATE_FORMAT));
        p.AddParameter("@ID", ID);

        DataAccessLayer.ExecuteNonQuery("tblProjects_UpdateEntryRank", p);
    }

}
