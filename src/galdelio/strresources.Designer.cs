namespace galdelio
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class strresources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal strresources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("galdelio.strresources", typeof(strresources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        internal static string addfromclipboard
        {
            get
            {
                return ResourceManager.GetString("addfromclipboard", resourceCulture);
            }
        }
        internal static string addfromfile
        {
            get
            {
                return ResourceManager.GetString("addfromfile", resourceCulture);
            }
        }
        internal static string addfromweb
        {
            get
            {
                return ResourceManager.GetString("addfromweb", resourceCulture);
            }
        }
        internal static string allauctions
        {
            get
            {
                return ResourceManager.GetString("allauctions", resourceCulture);
            }
        }
        internal static string auctioncost
        {
            get
            {
                return ResourceManager.GetString("auctioncost", resourceCulture);
            }
        }
        internal static string auctionerror_amountzero
        {
            get
            {
                return ResourceManager.GetString("auctionerror_amountzero", resourceCulture);
            }
        }
        internal static string auctionerror_auctiontitelwrong
        {
            get
            {
                return ResourceManager.GetString("auctionerror_auctiontitelwrong", resourceCulture);
            }
        }
        internal static string auctionerror_auctiontypemissing
        {
            get
            {
                return ResourceManager.GetString("auctionerror_auctiontypemissing", resourceCulture);
            }
        }
        internal static string auctionerror_bidminlowerthanprice
        {
            get
            {
                return ResourceManager.GetString("auctionerror_bidminlowerthanprice", resourceCulture);
            }
        }
        internal static string auctionerror_bidmintoolow
        {
            get
            {
                return ResourceManager.GetString("auctionerror_bidmintoolow", resourceCulture);
            }
        }
        internal static string auctionerror_durationtoolow
        {
            get
            {
                return ResourceManager.GetString("auctionerror_durationtoolow", resourceCulture);
            }
        }
        internal static string auctionerror_errorinauction
        {
            get
            {
                return ResourceManager.GetString("auctionerror_errorinauction", resourceCulture);
            }
        }
        internal static string auctionerror_gallery4needed
        {
            get
            {
                return ResourceManager.GetString("auctionerror_gallery4needed", resourceCulture);
            }
        }
        internal static string auctionerror_gallery4notneeded
        {
            get
            {
                return ResourceManager.GetString("auctionerror_gallery4notneeded", resourceCulture);
            }
        }
        internal static string auctionerror_itemconditionmissing
        {
            get
            {
                return ResourceManager.GetString("auctionerror_itemconditionmissing", resourceCulture);
            }
        }
        internal static string auctionerror_nocategory
        {
            get
            {
                return ResourceManager.GetString("auctionerror_nocategory", resourceCulture);
            }
        }
        internal static string auctionerror_nocity
        {
            get
            {
                return ResourceManager.GetString("auctionerror_nocity", resourceCulture);
            }
        }
        internal static string auctionerror_nocountry
        {
            get
            {
                return ResourceManager.GetString("auctionerror_nocountry", resourceCulture);
            }
        }
        internal static string auctionerror_nodescription
        {
            get
            {
                return ResourceManager.GetString("auctionerror_nodescription", resourceCulture);
            }
        }
        internal static string auctionerror_nopostalcode
        {
            get
            {
                return ResourceManager.GetString("auctionerror_nopostalcode", resourceCulture);
            }
        }
        internal static string auctionerror_optionsrequireimage
        {
            get
            {
                return ResourceManager.GetString("auctionerror_optionsrequireimage", resourceCulture);
            }
        }
        internal static string auctionerror_paymenttypesmissing
        {
            get
            {
                return ResourceManager.GetString("auctionerror_paymenttypesmissing", resourceCulture);
            }
        }
        internal static string auctionerror_pricetoolow
        {
            get
            {
                return ResourceManager.GetString("auctionerror_pricetoolow", resourceCulture);
            }
        }
        internal static string auctionerror_reservepricetoolow
        {
            get
            {
                return ResourceManager.GetString("auctionerror_reservepricetoolow", resourceCulture);
            }
        }
        internal static string auctionerror_shipmethodsmissing
        {
            get
            {
                return ResourceManager.GetString("auctionerror_shipmethodsmissing", resourceCulture);
            }
        }
        internal static string auctionerror_startinpast
        {
            get
            {
                return ResourceManager.GetString("auctionerror_startinpast", resourceCulture);
            }
        }
        internal static string auctionsimported
        {
            get
            {
                return ResourceManager.GetString("auctionsimported", resourceCulture);
            }
        }
        internal static string auctionsupdate
        {
            get
            {
                return ResourceManager.GetString("auctionsupdate", resourceCulture);
            }
        }
        internal static string auctionswitherrors
        {
            get
            {
                return ResourceManager.GetString("auctionswitherrors", resourceCulture);
            }
        }
        internal static string cannotdeleteonlineauctions
        {
            get
            {
                return ResourceManager.GetString("cannotdeleteonlineauctions", resourceCulture);
            }
        }
        internal static string categoryexpired
        {
            get
            {
                return ResourceManager.GetString("categoryexpired", resourceCulture);
            }
        }
        internal static string categorysold
        {
            get
            {
                return ResourceManager.GetString("categorysold", resourceCulture);
            }
        }
        internal static string confirm
        {
            get
            {
                return ResourceManager.GetString("confirm", resourceCulture);
            }
        }
        internal static string costdescription
        {
            get
            {
                return ResourceManager.GetString("costdescription", resourceCulture);
            }
        }
        internal static string countAuctionhavebeenpublished
        {
            get
            {
                return ResourceManager.GetString("countAuctionhavebeenpublished", resourceCulture);
            }
        }
        internal static string countAuctionshavebeenpublished
        {
            get
            {
                return ResourceManager.GetString("countAuctionshavebeenpublished", resourceCulture);
            }
        }
        internal static string delete
        {
            get
            {
                return ResourceManager.GetString("delete", resourceCulture);
            }
        }

        internal static string direct_buy_price
        {
            get
            {
                return ResourceManager.GetString("direct_buy_price", resourceCulture);
            }
        }
        internal static string disabledate
        {
            get
            {
                return ResourceManager.GetString("disabledate", resourceCulture);
            }
        }
        internal static string dragerror_wrongcategory
        {
            get
            {
                return ResourceManager.GetString("dragerror_wrongcategory", resourceCulture);
            }
        }
        internal static string editor_htmleditor
        {
            get
            {
                return ResourceManager.GetString("editor_htmleditor", resourceCulture);
            }
        }
        internal static string editor_texteditor
        {
            get
            {
                return ResourceManager.GetString("editor_texteditor", resourceCulture);
            }
        }
        internal static string enabledate
        {
            get
            {
                return ResourceManager.GetString("enabledate", resourceCulture);
            }
        }
        internal static string end_price
        {
            get
            {
                return ResourceManager.GetString("end_price", resourceCulture);
            }
        }
        internal static string error
        {
            get
            {
                return ResourceManager.GetString("error", resourceCulture);
            }
        }
        internal static string ERROR_ACCOUNT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ACCOUNT", resourceCulture);
            }
        }
        internal static string errorinauction
        {
            get
            {
                return ResourceManager.GetString("errorinauction", resourceCulture);
            }
        }
        internal static string errorAddressInfos
        {
            get
            {
                return ResourceManager.GetString("errorAddressInfos", resourceCulture);
            }
        }
        internal static string errorwhiletryingtoaddimage
        {
            get
            {
                return ResourceManager.GetString("errorwhiletryingtoaddimage", resourceCulture);
            }
        }
        internal static string filenotfound
        {
            get
            {
                return ResourceManager.GetString("filenotfound", resourceCulture);
            }
        }
        internal static string gallery_checked_because_gallery_plus
        {
            get
            {
                return ResourceManager.GetString("gallery_checked_because_gallery_plus", resourceCulture);
            }
        }
        internal static string importstep2_description
        {
            get
            {
                return ResourceManager.GetString("importstep2_description", resourceCulture);
            }
        }
        internal static string importstep2_title
        {
            get
            {
                return ResourceManager.GetString("importstep2_title", resourceCulture);
            }
        }
        internal static string importstep3_description
        {
            get
            {
                return ResourceManager.GetString("importstep3_description", resourceCulture);
            }
        }
        internal static string importstep3_title
        {
            get
            {
                return ResourceManager.GetString("importstep3_title", resourceCulture);
            }
        }
        internal static string loadingdatafromsite
        {
            get
            {
                return ResourceManager.GetString("loadingdatafromsite", resourceCulture);
            }
        }
        internal static string loadingdatafromsiteauctionoptions
        {
            get
            {
                return ResourceManager.GetString("loadingdatafromsiteauctionoptions", resourceCulture);
            }
        }
        internal static string loadingdatafromsiteauctions
        {
            get
            {
                return ResourceManager.GetString("loadingdatafromsiteauctions", resourceCulture);
            }
        }
        internal static string loadingdatafromsiteauctiontypes
        {
            get
            {
                return ResourceManager.GetString("loadingdatafromsiteauctiontypes", resourceCulture);
            }
        }
        internal static string loadingdatafromsitecategories
        {
            get
            {
                return ResourceManager.GetString("loadingdatafromsitecategories", resourceCulture);
            }
        }
        internal static string loadingdatafromsitecomplete
        {
            get
            {
                return ResourceManager.GetString("loadingdatafromsitecomplete", resourceCulture);
            }
        }
        internal static string loadingdatafromsitecountrys
        {
            get
            {
                return ResourceManager.GetString("loadingdatafromsitecountrys", resourceCulture);
            }
        }
        internal static string loadingdatafromsitefees
        {
            get
            {
                return ResourceManager.GetString("loadingdatafromsitefees", resourceCulture);
            }
        }
        internal static string loadingdatafromsiteitemconditions
        {
            get
            {
                return ResourceManager.GetString("loadingdatafromsiteitemconditions", resourceCulture);
            }
        }
        internal static string loadingdatafromsitepaymenttypes
        {
            get
            {
                return ResourceManager.GetString("loadingdatafromsitepaymenttypes", resourceCulture);
            }
        }
        internal static string loadingdatafromsiteshipmethods
        {
            get
            {
                return ResourceManager.GetString("loadingdatafromsiteshipmethods", resourceCulture);
            }
        }
        internal static string myonlineauctions
        {
            get
            {
                return ResourceManager.GetString("myonlineauctions", resourceCulture);
            }
        }
        internal static string newcategory
        {
            get
            {
                return ResourceManager.GetString("newcategory", resourceCulture);
            }
        }

        internal static string newstr
        {
            get
            {
                return ResourceManager.GetString("newstr", resourceCulture);
            }
        }
        internal static string No
        {
            get
            {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        internal static string nopublishableauctionsselected
        {
            get
            {
                return ResourceManager.GetString("nopublishableauctionsselected", resourceCulture);
            }
        }
        internal static string notification
        {
            get
            {
                return ResourceManager.GetString("notification", resourceCulture);
            }
        }
        internal static string numberofcopies
        {
            get
            {
                return ResourceManager.GetString("numberofcopies", resourceCulture);
            }
        }
        internal static string oldgaldelioversion
        {
            get
            {
                return ResourceManager.GetString("oldgaldelioversion", resourceCulture);
            }
        }
        internal static string onlineauctionsupdatewarning
        {
            get
            {
                return ResourceManager.GetString("onlineauctionsupdatewarning", resourceCulture);
            }
        }
        internal static string onlineconfigupdatewarning
        {
            get
            {
                return ResourceManager.GetString("onlineconfigupdatewarning", resourceCulture);
            }
        }
        internal static string publish
        {
            get
            {
                return ResourceManager.GetString("publish", resourceCulture);
            }
        }
        internal static string publishedfolder
        {
            get
            {
                return ResourceManager.GetString("publishedfolder", resourceCulture);
            }
        }
        internal static string publishing
        {
            get
            {
                return ResourceManager.GetString("publishing", resourceCulture);
            }
        }

        internal static string publishReport
        {
            get
            {
                return ResourceManager.GetString("publishReport", resourceCulture);
            }
        }
        internal static string reallydeletecategory
        {
            get
            {
                return ResourceManager.GetString("reallydeletecategory", resourceCulture);
            }
        }
        internal static string reallydeleteimage
        {
            get
            {
                return ResourceManager.GetString("reallydeleteimage", resourceCulture);
            }
        }
        internal static string reallydeletethisauction
        {
            get
            {
                return ResourceManager.GetString("reallydeletethisauction", resourceCulture);
            }
        }
        internal static string reallypublishmany
        {
            get
            {
                return ResourceManager.GetString("reallypublishmany", resourceCulture);
            }
        }
        internal static string reallypublishone
        {
            get
            {
                return ResourceManager.GetString("reallypublishone", resourceCulture);
            }
        }
        internal static string reallyresetlocaldatabase
        {
            get
            {
                return ResourceManager.GetString("reallyresetlocaldatabase", resourceCulture);
            }
        }
        internal static string reallyrestoredata
        {
            get
            {
                return ResourceManager.GetString("reallyrestoredata", resourceCulture);
            }
        }
        internal static string reason
        {
            get
            {
                return ResourceManager.GetString("reason", resourceCulture);
            }
        }
        internal static string restartafterchanging
        {
            get
            {
                return ResourceManager.GetString("restartafterchanging", resourceCulture);
            }
        }
        internal static string restoredxauctions
        {
            get
            {
                return ResourceManager.GetString("restoredxauctions", resourceCulture);
            }
        }

        internal static string savebackup
        {
            get
            {
                return ResourceManager.GetString("savebackup", resourceCulture);
            }
        }
        internal static string serverconnectionerror
        {
            get
            {
                return ResourceManager.GetString("serverconnectionerror", resourceCulture);
            }
        }
        internal static string settingsAuthentication
        {
            get
            {
                return ResourceManager.GetString("settingsAuthentication", resourceCulture);
            }
        }
        internal static string settingsupdate
        {
            get
            {
                return ResourceManager.GetString("settingsupdate", resourceCulture);
            }
        }
        internal static string settingsVarious
        {
            get
            {
                return ResourceManager.GetString("settingsVarious", resourceCulture);
            }
        }
        internal static string start_price
        {
            get
            {
                return ResourceManager.GetString("start_price", resourceCulture);
            }
        }
        internal static string success
        {
            get
            {
                return ResourceManager.GetString("success", resourceCulture);
            }
        }
        internal static string templates
        {
            get
            {
                return ResourceManager.GetString("templates", resourceCulture);
            }
        }
        internal static string undefined
        {
            get
            {
                return ResourceManager.GetString("undefined", resourceCulture);
            }
        }
        internal static string userfolder
        {
            get
            {
                return ResourceManager.GetString("userfolder", resourceCulture);
            }
        }
        internal static string warning
        {
            get
            {
                return ResourceManager.GetString("warning", resourceCulture);
            }
        }
        internal static string yes
        {
            get
            {
                return ResourceManager.GetString("yes", resourceCulture);
            }
        }
    }
}
