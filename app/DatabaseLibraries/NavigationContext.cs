    /// <summary>
    /// Holds four strings and one BaseNavigable reference, each exposed through a plain get/set
    /// method pair with no checks. The numbered accessors map in order to the dataset,
    /// searching_colname, filter and module_name fields, so GetFirstText returns what SetFirstText
    /// stored. Every value is null until it is set, and the instance is mutable, so anyone holding
    /// it sees later changes.
    /// </summary>
    internal sealed class NavigationContext
    {
        private string dataset;
        private string searching_colname;
        private string filter;
        private string module_name;
        private global::DatabaseLibraries.BaseNavigable naviableObject;
        
        public NavigationContext()
        {
        }
        
        public string GetFirstText()
        {
            return dataset;
        }

        public void SetFirstText(string value)
        {
            dataset = value;
        }
        
        public string GetSecondText()
        {
            return searching_colname;
        }

        public void SetSecondText(string value)
        {
            searching_colname = value;
        }
        
        public string GetThirdText()
        {
            return filter;
        }

        public void SetThirdText(string value)
        {
            filter = value;
        }
        
        public string GetFourthText()
        {
            return module_name;
        }

        public void SetFourthText(string value)
        {
            module_name = value;
        }
        
        public global::DatabaseLibraries.BaseNavigable GetNavigable()
        {
            return this.naviableObject;
        }

        public void SetNavigable(global::DatabaseLibraries.BaseNavigable value)
        {
            this.naviableObject = value;
        }
    }
