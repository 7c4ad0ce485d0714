-- Views of the database; runs after the main script, which creates the tables they read.
CREATE OR REPLACE VIEW report_level_meters AS SELECT * FROM level_meters_data;

CREATE OR REPLACE VIEW communication AS SELECT * FROM link_type;
