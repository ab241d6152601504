using System;
using System.Collections;

/// <summary>
/// used to pass parameters to stored procedure
/// </summary>
public class Parameters
{
    ArrayList Name;
    ArrayList Value;

    /// <summary>
    /// impprted constrcutor creates new parameter set of object
    /// </summary>
    public Parameters()
    {
        Name = new ArrayList();
        Value = new ArrayList();
    }

    /// <summary>
    /// add single parameter to parameters set
    /// </summary>
    /// <param name="ParameterName"></param>
    /// <param name="ParameterValue"></param>
    public void AddParameter(string ParameterName, Object ParameterValue)
    {
        Name.Add(ParameterName);
        Value.Add(ParameterValue);
    }

    /// <summary>
    /// number of parameteres added to the object
    /// </summary>
    public int Count
    {
        get
        {
            return Name.Count;
        }
    }

    /// <summary>
    /// returns parameter name array
    /// </summary>
    public String[] Names
    {
        get
        {
            return (String[])Name.ToArray(typeof(string));
        }
    }

    /// <summary>
    /// returns parameter values 
    /// </summary>
    public Object[] Values
    {
        get
        {
            return (Object[])Value.ToArray(typeof(object));
        }
    }

    /// <summary>
    /// stores name & value together in one object - used internally by class code
    /// </summary>
    private struct Items
    {
        /// <summary>
        /// parameter name
        /// </summary>
        public string Name;

        /// <summary>
        /// parameter value
        /// </summary>
        public string Value;
    }
}
