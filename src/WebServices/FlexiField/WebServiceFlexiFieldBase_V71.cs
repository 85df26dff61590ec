namespace Melravik.Directa.Sdk.V1.WebServices.FlexiField
{
    using System.ServiceModel;
    using System.ServiceModel.Activation;

    [ServiceBehavior(Namespace = @"http://directa.melravik.com/ExternalSystemWS/")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [XmlSerializerFormat(Use = OperationFormatUse.Literal, Style = OperationFormatStyle.Document)]
    public abstract class WebServiceFlexiFieldBase_V71 : IWebServiceFlexiField_V71
    {
        /// <summary>
        /// This will be used by the DIRECTA core to fetch the new format. 
        /// DIRECTA will still continue to fetch the "old" format to not break exsisting integrations.
        /// </summary>
        /// <param name="xml">XML request</param>
        /// <returns>Xml response</returns>
        public string GetFlexiFieldConfiguration(string xml)
        {
            // The public operation only forwards to the virtual Xml method, so a subclass can
            // change request parsing or response building without touching the service contract.
            return this.GetFlexiFieldConfigurationXml(xml);
        }

        /// <summary>
        /// This method will be used by the DIRECTA core to fetch text for user filters. 
        /// </summary>
        /// <param name="xml">XML request</param>
        /// <returns>Xml response</returns>
        public string GetFlexiFieldUserFilters(string xml)
        {
            return this.GetFlexiFieldUserFiltersXml(xml);
        }

        public string GetFlexiFieldData(string xml)
        {
            return this.GetFlexiFieldDataXml(xml);
        }

        /// <summary>
        /// This will be used by the DIRECTA core to fetch the new format. 
        /// DIRECTA will still continue to fetch the "old" format to not break exsisting integrations.
        /// This is an internal method, meant for testing purposes. Use the GetFlexiFieldConfiguration method.
        /// </summary>
        /// <param name="xml">XML request</param>
        /// <returns>Xml response</returns>
        public virtual string GetFlexiFieldConfigurationXml(string xml)
        {
            // When the xml is null, empty or whitespace, CreateFromXml returns null and the
            // override receives a null settings object, so overrides must handle that case.
            FlexiFieldConfiguration flexiFieldConfiguration = this.GetFlexiFieldConfiguration(FlexiFieldSettings.CreateFromXml(xml));

            // A null from the override still yields a valid message, an empty
            // FlexiFieldConfiguration, so the caller always gets XML back and never a null string.
            if (flexiFieldConfiguration == null)
            {
                flexiFieldConfiguration = new FlexiFieldConfiguration();
            }

            return flexiFieldConfiguration.ToXml();
        }

        /// <summary>
        /// Override this to create flexi field configurations in the new configuration format.
        /// </summary>
        /// <param name="flexiFieldSettings">Flexi field settings</param>
        /// <returns>Flexi field configuration</returns>
        public virtual FlexiFieldConfiguration GetFlexiFieldConfiguration(FlexiFieldSettings flexiFieldSettings)
        {
            // The default is null, which the Xml method turns into an empty configuration, so a
            // service that does not override this answers with no fields.
            return null;
        }

        /// <summary>
        /// This method will be used by the DIRECTA core to fetch text for user filters. 
        /// This is an internal method meant for testing purposes. Use the GetFlexiFieldUserFilters method
        /// </summary>
        /// <param name="xml">XML request</param>
        /// <returns>XML response</returns>
        public virtual string GetFlexiFieldUserFiltersXml(string xml)
        {
            // Same rule as the configuration path: the settings may be null when the request xml
            // is blank.
            FlexiFieldUserFilters result = this.GetFlexiFieldUserFilters(FlexiFieldSettings.CreateFromXml(xml));

            // A missing result becomes an empty UserFilters element rather than a null response.
            if(result == null)
            {
                result = new FlexiFieldUserFilters();
            }

            return result.ToXml();
        }

        /// <summary>
        /// This method will be used by the DIRECTA core to fetch the Flexi Field user filters. 
        /// </summary>
        /// <param name="flexiFieldSettings">Flexi Field settings</param>
        /// <returns>Flexi Field user filters</returns>
        public virtual FlexiFieldUserFilters GetFlexiFieldUserFilters(FlexiFieldSettings flexiFieldSettings)
        {
            return null;
        }

        /// <summary>
        /// This method will be used by the DIRECTA core to fetch Flexi Field configuration data. 
        /// This is an internal method meant for testing purposes. Use GetFlexiFieldData.
        /// </summary>
        /// <param name="xml">XML request</param>
        /// <returns>XML response</returns>
        public virtual string GetFlexiFieldDataXml(string xml)
        {
            // Blank request xml gives null settings here as well, so the override must check for
            // null before reading Paging or UserFilters.
            FlexiFieldData result = this.GetFlexiFieldData(FlexiFieldSettings.CreateFromXml(xml));

            // A null result becomes an empty Rows element with TotalRows="0".
            if (result == null)
            {
                result = new FlexiFieldData();
            }

            return result.ToXml();
        }

        /// <summary>
        /// This method will be used by the DIRECTA core to fetch the Flexi Field configuration data.
        /// </summary>
        /// <param name="flexiFieldSettings">Flexi Field settings</param>
        /// <returns>Flexi Field configuration data</returns>
        public virtual FlexiFieldData GetFlexiFieldData(FlexiFieldSettings flexiFieldSettings)
        {
            return null;
        }
    }
}
