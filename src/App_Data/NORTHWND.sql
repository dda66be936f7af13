CREATE TABLE "Tasks" ("Id" serial PRIMARY KEY, "Status" text, "Summary" text, "RankId" int NOT NULL, "Assignee" text);
INSERT INTO "Tasks" ("Status", "Summary", "RankId", "Assignee") VALUES
('Open', 'Gather the requirements.', 1, 'Nancy'),
('InProgress', 'Fix the search page.', 2, 'Andrew'),
('Testing', 'Test on the tablet.', 3, 'Janet'),
('Close', 'Meet the customer.', 4, 'Margaret'),
('Open', 'Show the arrival date.', 5, 'Steven');
