/*
 * Pairs a template set category id with its name and an arbitrary Tag object. ToString returns the
 * name, so a list control that holds these items and has no display member set shows the category
 * name. The constructor sets the id and name, and Tag starts null. All three can be changed later
 * through their setters.
 */
namespace UpdateRelease
{
    class itemobj
    {
      private string  _Template_set_Category_id;

      private string _CateGory_Name;
      private object _Tag;
      public itemobj(string Template_set_Category_id, string CateGory_Name)
        {
            _Template_set_Category_id = Template_set_Category_id;
            this.CateGory_Name = CateGory_Name;
        }
      public string Template_set_Category_id
      {
          get
          {
              return _Template_set_Category_id;
          }
          set
          {
              _Template_set_Category_id= value;
          }
      }
      public string CateGory_Name
      {
          get
          {
              return _CateGory_Name;
          }
          set
          {
              _CateGory_Name = value;
          }
      }
      public override string ToString()
      {
          return _CateGory_Name;
      }

      public object Tag
      {
          get
          { return _Tag; }
          set
          {
              _Tag = value;
          }
      }
    }
}
