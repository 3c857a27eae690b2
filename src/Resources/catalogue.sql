-- Product catalogue (APPDS): schema and seed rows. The program makes its catalogue database from this file on first use.
BEGIN;
CREATE TABLE device (device_id INTEGER PRIMARY KEY, name TEXT NOT NULL, discontinued BOOLEAN NOT NULL DEFAULT 0, picture TEXT,
  radio1_frequency INTEGER NOT NULL, radio2_frequency INTEGER NOT NULL, radio1_max_power INTEGER NOT NULL, radio2_max_power INTEGER NOT NULL,
  default_orientation TEXT NOT NULL, serial_prefix TEXT NOT NULL);
-- Frequencies in MHz, -1 = no such radio. Device 3 (radio 1 at 2400 MHz) is the one camera line-of-sight tracing uses. device_id is also the row index, which the property grid's device list relies on.
INSERT INTO device VALUES
 (1, 'FortiAP Sample-1', 0, 'device.png', 2400, -1, 20, 0, 'Horizontal', 'SMP1'),
 (2, 'FortiAP Sample-2', 0, 'device.png', 2400, 5500, 20, 23, 'Horizontal', 'SMP2'),
 (3, 'FortiAP-S Sample-2', 0, 'device.png', 2400, 5500, 20, 23, 'Horizontal', 'SMPS2'),
 (4, 'FortiAP-U Sample-2', 0, 'device.png', 2400, 5500, 18, 21, 'Vertical', 'SMPU2'),
 (5, 'FortiAP-C Sample-1', 0, 'device.png', 2400, -1, 17, 0, 'Horizontal', 'SMPC1'),
 (6, 'FortiWifi Sample-2', 0, 'device.png', 2400, 5500, 18, 20, 'Horizontal', 'SMPW2'),
 (7, 'MeruAP Sample-2', 0, 'device.png', 2400, 5500, 20, 23, 'Horizontal', 'SMPM2'),
 (0, 'FortiAP Sample-0', 1, 'device.png', 2400, -1, 17, 0, 'Horizontal', 'SMP0');

-- device_id is also the row index. Ids 0 and 1 have a fixed view angle (their vertical angle is taken as it is).
CREATE TABLE camera (device_id INTEGER PRIMARY KEY, name TEXT NOT NULL, product_id TEXT NOT NULL, picture TEXT,
  min_viewAngle_H NUMERIC NOT NULL, max_viewAngle_H NUMERIC NOT NULL, max_viewAngle_V NUMERIC NOT NULL, orientation NUMERIC NOT NULL);
INSERT INTO camera VALUES
 (0, 'Fixed Dome 90', 'CAM-FD90', 'camera.png', 90, 90, 67, 0),
 (1, 'Fisheye 180', 'CAM-FE180', 'camera.png', 180, 180, 180, 0),
 (2, 'Varifocal Bullet', 'CAM-VB100', 'camera.png', 30, 100, 56, 0),
 (3, 'Varifocal Dome', 'CAM-VD110', 'camera.png', 35, 110, 62, 0);

-- Ids start at 0 and run in order: the wall menu takes a material's position as its id. color is ARGB.
CREATE TABLE materials (marerial_id INTEGER PRIMARY KEY, material_name TEXT NOT NULL, attenuation REAL NOT NULL, color INTEGER NOT NULL);
INSERT INTO materials VALUES
 (0, 'Drywall', 3, -4144960),
 (1, 'Wood', 4, -7650029),
 (2, 'Glass', 2, -7876885),
 (3, 'Brick', 8, -5103070),
 (4, 'Concrete', 12, -9868951),
 (5, 'Metal', 20, -12156236);

-- 360 gains (one per degree, 0..359) for each device, radio and orientation: the same gain at every degree.
CREATE TABLE antenna_pattern (device_id INTEGER NOT NULL, radio_id INTEGER NOT NULL, orientation TEXT NOT NULL, angle INTEGER NOT NULL, gain REAL NOT NULL,
  PRIMARY KEY (device_id, radio_id, orientation, angle));
INSERT INTO antenna_pattern
 WITH RECURSIVE deg(angle) AS (SELECT 0 UNION ALL SELECT angle + 1 FROM deg WHERE angle < 359),
  radio(radio_id) AS (VALUES (1), (2)), orient(orientation) AS (VALUES ('Horizontal'), ('Vertical'))
 SELECT d.device_id, r.radio_id, o.orientation, deg.angle, CASE r.radio_id WHEN 1 THEN 3.0 ELSE 4.0 END
 FROM device d, radio r, orient o, deg
 WHERE (r.radio_id = 1 AND d.radio1_frequency <> -1) OR (r.radio_id = 2 AND d.radio2_frequency <> -1);

-- Modes: 1 = default, 2 = 5 GHz HT20, 3 = 5 GHz HT40. Data rates in Mbps.
CREATE TABLE rx_sensitivity (sensitivity_mode INTEGER NOT NULL, sensitivity_dbm INTEGER NOT NULL, data_rate INTEGER NOT NULL);
INSERT INTO rx_sensitivity VALUES
 (1, -94, 1), (1, -91, 2), (1, -88, 6), (1, -85, 12), (1, -82, 24), (1, -77, 36), (1, -74, 48), (1, -72, 54),
 (2, -82, 7), (2, -79, 14), (2, -77, 21), (2, -74, 29), (2, -70, 43), (2, -66, 58), (2, -65, 65), (2, -64, 72),
 (3, -79, 15), (3, -76, 30), (3, -74, 45), (3, -71, 60), (3, -67, 90), (3, -63, 120), (3, -62, 135), (3, -61, 150);

-- Auto-planner profiles; names are unique.
CREATE TABLE autoplan_applications (name TEXT NOT NULL UNIQUE, sensitivity REAL NOT NULL, power REAL NOT NULL, overlap REAL NOT NULL,
  orientation TEXT NOT NULL, builtin BOOLEAN NOT NULL DEFAULT 0);
INSERT INTO autoplan_applications VALUES
 ('Normal Coverage', -70, 12, 1.0, 'H', 1),
 ('High Density', -65, 10, 1.5, 'H', 1),
 ('Voice', -67, 14, 1.2, 'H', 1);

-- Heat-map gradients: each id has its two end markers (positions 0 and 1); colours are colour names.
CREATE TABLE gradient_markers (gradient_id INTEGER NOT NULL, position REAL NOT NULL, color TEXT NOT NULL);
INSERT INTO gradient_markers VALUES
 (1, 0, 'Red'), (1, 0.5, 'Yellow'), (1, 1, 'Blue'),
 (2, 0, 'Lime'), (2, 1, 'Red'),
 (3, 0, 'Yellow'), (3, 1, 'Navy'),
 (4, 0, 'White'), (4, 1, 'Black');

-- Controllers, recorders and PoE switches with the number of access points (or ports) each takes.
CREATE TABLE wlc_controller_limits (model TEXT NOT NULL, max_ap INTEGER NOT NULL);
INSERT INTO wlc_controller_limits VALUES
 ('FG-Sample-30', 10), ('FG-Sample-100', 64), ('FG-Sample-1000', 512),
 ('MC-Sample-500', 50), ('MC-Sample-3000', 500),
 ('FortiRecorder Sample-16', 16), ('FortiRecorder Sample-64', 64),
 ('Sample Switch 8 PoE', 8), ('Sample Switch 24 PoE', 24), ('Sample Switch 48 PoE', 48);
COMMIT;
