using galdelio.dao;

namespace galdelio.dao
{
    /**
     * Defines the interface for the access of the system's auctions. Following the Model-View-Controler Paradigma this is the Model
     * 
     * All non-static methods must be implemented threadsafe
     * 
     * All inputs given to this methods must be verified (Strings like new, delete )
     * 
     */
    abstract class AuctionsDao
    {
        /**
         * @var AuctionsDao
         * 
         * The singleton instance member, needed for getInstance
         */
        private static AuctionsDao instance;
        /**
         * Sets the singleton instance
         * 
         * @access public
         * @var AuctionsDao instance Singleton instance
         * @static
         */
        public static void setInstance(AuctionsDao instance)
        {
            AuctionsDao.instance = instance;
        }
        /**
         * Method to provide access to the singleton instance
         * 
         * @return AuctionsDao instance Singleton instance
         * @access public
         * @static
         */
        public static AuctionsDao getInstance ()
        {
            // Returns null until setInstance has been called.
            return instance;
        }

        /// <summary>
        /// Numbered in order, onlineAuction 0 and newOfflineAuction 1, which matches the
        /// internaltype 1 set for new offline auctions.
        /// </summary>
        protected enum internalAuctionTypes { onlineAuction, newOfflineAuction }
    }
}
