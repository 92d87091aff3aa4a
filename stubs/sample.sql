-- Sample database for the program to browse, and a MariaDB login for it (User ID elite,
-- Password elite). Safe to load more than once.
CREATE DATABASE IF NOT EXISTS Shop;
USE Shop;
CREATE TABLE IF NOT EXISTS Customers (
    CustomerID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `First Name` varchar(50) NOT NULL,
    `Last Name` varchar(50) NOT NULL,
    Email varchar(100) NULL,
    Joined datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);
CREATE TABLE IF NOT EXISTS Orders (
    OrderID int NOT NULL PRIMARY KEY,
    CustomerID int NOT NULL,
    Status varchar(20) NOT NULL DEFAULT 'open',
    Notes varchar(200) NULL
);
CREATE TABLE IF NOT EXISTS Products (
    ProductID int NOT NULL PRIMARY KEY,
    Name varchar(80) NOT NULL,
    Price decimal(10,2) NULL
);
CREATE OR REPLACE VIEW OpenOrders AS SELECT OrderID, CustomerID FROM Orders WHERE Status = 'open';
INSERT IGNORE INTO Customers (CustomerID, `First Name`, `Last Name`, Email) VALUES
    (1, 'Ada', 'Lovelace', 'ada@example.com'), (2, 'Alan', 'Turing', NULL);
CREATE USER IF NOT EXISTS 'elite'@'localhost' IDENTIFIED BY 'elite';
GRANT ALL PRIVILEGES ON Shop.* TO 'elite'@'localhost';
