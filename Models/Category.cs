/*
 * These plain types are what JavaScriptSerializer reads from and writes to the JSON file. Each
 * category refers to a type through TypeId and also stores its own TypeName.
 */
using System.Collections.Generic;

namespace App.Models
{
    public class Category
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string TypeId { get; set; }
        public string TypeName { get; set; }
        public string Description { get; set; }
    }

    public class CategoryType
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ParentId { get; set; }
    }

    // The whole of App_Data/categories.json.
    public class Data
    {
        public List<CategoryType> Types { get; set; }
        public List<Category> Categories { get; set; }
    }
}
