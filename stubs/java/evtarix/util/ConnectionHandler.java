// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' database jobs call; the connection is JDBC's, through the
// MariaDB driver (the only database type the stand-in knows).
package evtarix.util;

import java.sql.Connection;
import java.sql.DriverManager;
import java.sql.SQLException;

public class ConnectionHandler extends ErrorHandler {
    public static final String DEFAULT_PROPERTY_TABLE = "JChemProperties";
    /** The stand-in's number for a MySQL or MariaDB server, the dbType of getInstance. */
    public static final int MYSQL = 0;

    private String driver;
    private String url;
    private String loginName;
    private String password;
    private String propertyTable = DEFAULT_PROPERTY_TABLE;
    private Connection connection;

    public ConnectionHandler() {
    }

    public ConnectionHandler(Connection con, String propertyTableName) {
        connection = con;
        propertyTable = propertyTableName;
    }

    /** Connects to the database named by the arguments; only dbType MYSQL is known here. */
    public static ConnectionHandler getInstance(int dbType, String host, int port, String database, String username,
            String password) throws SQLException {
        if (dbType != MYSQL) {
            throw new IllegalArgumentException("Database type not supported: " + dbType);
        }
        ConnectionHandler conh = new ConnectionHandler();
        conh.driver = "org.mariadb.jdbc.Driver";
        conh.url = "jdbc:mariadb://" + host + ":" + port + "/" + database;
        conh.loginName = username;
        conh.password = password;
        conh.connectToDatabase();
        return conh;
    }

    public void connectToDatabase() throws SQLException {
        try {
            Class.forName(driver);
        } catch (ClassNotFoundException e) {
            throw new SQLException("JDBC driver not found: " + driver, e);
        }
        connection = DriverManager.getConnection(url, loginName, password);
    }

    public Connection getConnection() {
        return connection;
    }

    public void setConnection(Connection con) {
        connection = con;
    }

    public boolean isConnected() throws SQLException {
        return connection != null && !connection.isClosed();
    }

    public void close() throws SQLException {
        if (connection != null) {
            connection.close();
        }
    }

    public String getPropertyTable() {
        return propertyTable;
    }
}
