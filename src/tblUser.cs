using System.Data;

/// <summary>
/// tblUser table business code
/// </summary>
public class tblUser
{
    /// <summary>
    /// get all
    /// </summary>
    /// <returns></returns>
    public DataTable GetAll()
    {
        return DataAccessLayer.getData("tblUser_GetAll").data;
    }

    /// <summary>
    /// delete by id
    /// </summary>
    /// <param name="ID"></param>
    public void Delete(long ID)
    {
        Parameters p = new Parameters();
        p.AddParameter("@ID", ID);
        DataAccessLayer.ExecuteNonQuery("tblUser_Delete", p);
    }

    /// <summary>
    /// clear 
    /// </summary>
    public void DeleteAll()
    {
        DataAccessLayer.ExecuteNonQuery("tblUser_DeleteAll");
    }

    /// <summary>
    /// delete by email
    /// </summary>
    /// <param name="Email"></param>
    public void DeleteByEmail(string Email)
    {
        Parameters p = new Parameters();
        p.AddParameter("@Email", Email);
        DataAccessLayer.ExecuteNonQuery("tblUser_DeleteByEmail", p);
    }

    /// <summary>
    /// get user by email
    /// </summary>
    /// <param name="Email"></param>
    /// <returns></returns>
    public DataTable GetByEmail(string Email)
    {
        Parameters p = new Parameters();
        p.AddParameter("@Email", Email);

        return DataAccessLayer.getData("tblUser_GetByEmail", p).data;
    }

    /// <summary>
    /// get user by id
    /// </summary>
    /// <param name="ID"></param>
    /// <returns></returns>
    public DataTable GetByID(string ID)
    {
        Parameters p = new Parameters();
        p.AddParameter("@ID", ID);

        return DataAccessLayer.getData("tblUser_GetByID", p).data;
    }

    /// <summary>
    /// delete by password
    /// </summary>
    /// <param name="Password"></param>
    public void DeleteByPassword(string Password)
    {
        Parameters p = new Parameters();
        p.AddParameter("@Password", Password);
        DataAccessLayer.ExecuteNonQuery("tblUser_DeleteByPassword", p);
    }

    /// <summary>
    /// get user by password
    /// </summary>
    /// <param name="Password"></param>
    /// <returns></returns>
    public DataTable GetByPassword(string Password)
    {
        Parameters p = new Parameters();
        p.AddParameter("@Password", Password);

        return DataAccessLayer.getData("tblUser_GetByPassword", p).data;
    }

    /// <summary>
    /// save new user credentials
    /// </summary>
    /// <param name="Email"></param>
    /// <param name="Password"></param>
    public void SaveNew(string Email, string Password)
    {
        Parameters p = new Parameters();
        p.AddParameter("@Email", Email);
        p.AddParameter("@Password", Password);

        DataAccessLayer.ExecuteNonQuery("tblUser_Save", p);
    }

    /// <summary>
    /// update user credentials
    /// </summary>
    /// <param name="ID"></param>
    /// <param name="Email"></param>
    /// <param name="Password"></param>
    public void Update(long ID, string Email, string Password)
    {
        Parameters p = new Parameters();
        p.AddParameter("@Email", Email);
        p.AddParameter("@Password", Password);
        p.AddParameter("@ID", ID);

        DataAccessLayer.ExecuteNonQuery("tblUser_Update", p);
    }

}
